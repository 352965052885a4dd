using UnityEngine;
namespace Kayac.Lobi.SDK {
	public class LobiRankingBridge {
		public static void PresentRanking() {
			AndroidJavaClass rankingBridge = new AndroidJavaClass ("com.kayac.lobi.sdk.ranking.unity.LobiRankingBridge");
			// Android only, since AndroidJavaClass reaches the Java class through JNI.
			rankingBridge.CallStatic ("presentRanking");
		}
	}
}
