using UnityEngine;
namespace Kayac.Lobi.SDK {
	public class LobiRankingBridge {
		public static void PresentRanking() {
			// Android only, since AndroidJavaClass reaches the Java class through JNI. Disposing
			// releases that reference.
			using (AndroidJavaClass rankingBridge = new AndroidJavaClass ("com.kayac.lobi.sdk.ranking.unity.LobiRankingBridge"))
				rankingBridge.CallStatic ("presentRanking");
		}
	}
}
