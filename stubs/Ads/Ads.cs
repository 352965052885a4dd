// Plain stand-ins for the ad SDKs (nend, i-mobile, AdMob): no network, nothing shown. They take
// the game's calls and do nothing, so the game runs as it does where no ad can load.
using UnityEngine;

public class NendAdBanner : MonoBehaviour {
	public void Show() {}
	public void Hide() {}
	public void Pause() {}
	public void Resume() {}
}

public class NendAdIcon : MonoBehaviour {
	public void Show() {}
	public void Hide() {}
	public void Pause() {}
	public void Resume() {}
}

public class IMobileIconParams {
	public int iconNumber;
	public string iconTitleFontColor;
	public bool iconTitleShadowEnable;
}

public static class IMobileSdkAdsUnityPlugin {
	public enum AdType { BANNER, ICON }

	static int views;

	public static void registerFullScreen(string publisherId, string mediaId, string spotId) {}
	public static void registerInline(string publisherId, string mediaId, string spotId) {}
	public static void start(string spotId) {}
	public static void show(string spotId) {}

	/// <summary>Answers a new view id; no view is made.</summary>
	public static int show(string spotId, AdType type, int left, int top, IMobileIconParams iconParams = null) {
		return ++views;
	}

	public static void setVisibility(int adViewId, bool visible) {}
}

public class AdMobManager : MonoBehaviour {
	public static AdMobManager instance;

	void Awake() { instance = this; }

	public void show() {}
	public void hide() {}
}
