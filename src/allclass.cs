/*
 * Boots the game and hands each frame to the shared state held in g. Awake fixes the device size
 * and the window resolution. Start runs g.Start, then clones the star prefab once for each sprite
 * slot and adds the audio sources. Update and FixedUpdate call g's main loops, and Update also
 * handles the Android hardware keys.
 */
using UnityEngine;

public class allclass : MonoBehaviour {
	public GameObject star; /* プレハブのマテリアル */
	public int ScreenWidth;
	public int ScreenHeight = 720;

	public void Awake() {
		g.devicex = Screen.width;
		g.devicey = Screen.height;
		// Swap so that devicex holds the longer side: a 720x1280 screen becomes 1280x720.
		if (g.devicex<g.devicey) {
			int temp = g.devicey;
			g.devicey = g.devicex;
			g.devicex = temp;
		}

		Application.targetFrameRate = 60;
		// Without the wide flag, ScreenHeight keeps its default of 720. Only the wide branch
		// copies the chosen size into g.gamex and g.gamey.
		if (g.WideFlag == false) {
			g.fx = g.fx43;
			ScreenWidth = g.fx43;
		} else {
			ScreenWidth = g.wfx;
			ScreenHeight = g.fy;
			g.fx = g.wfx;
			g.gamex = ScreenWidth;
			g.gamey = ScreenHeight;
		}
		Screen.SetResolution (ScreenWidth, ScreenHeight, false);
		QualitySettings.vSyncCount = 1;
	}
	// Use this for initialization
	public void Start () {		
		g.Start ();
		g.gotxt[0]=GameObject.Find("GText");
		g.gttxt[0]=g.gotxt[0].GetComponent<GUIText>();
		g.gotxt[1]=GameObject.Find("GText2");
		g.gttxt[1]=g.gotxt[1].GetComponent<GUIText>();
		g.gotxt[2]=GameObject.Find("GText3");
		g.gttxt[2]=g.gotxt[2].GetComponent<GUIText>();

 
 		// Each clone is placed at the position of the g entry with the same index, and its
 		// renderer is cached at that index for later drawing.
 		for(int i=0;i<g.MAX_SPR;i++){
		/* スプライトを生成 */
		g.spr[i]=Instantiate(star,new Vector3(g.mono[i].px,g.mono[i].py,0),Quaternion.identity)as GameObject;
		g.renderer[i]=g.spr[i].GetComponent<SpriteRenderer>();
		}
 		for(int i=0;i<g.MAX_WIN;i++){
		/* スプライトを生成 */
		g.sprwin[i]=Instantiate(star,new Vector3(g.win[i].px,g.win[i].py,0),Quaternion.identity)as GameObject;
		g.rendererwin[i]=g.sprwin[i].GetComponent<SpriteRenderer>();
		}
		for(int i=0;i<g.MAX_BG;i++){
		/* スプライトを生成 */
		g.sprbg[i]=Instantiate(star,new Vector3(g.bg[i].px,g.bg[i].py,0),Quaternion.identity)as GameObject;
		g.rendererbg[i]=g.sprbg[i].GetComponent<SpriteRenderer>();
		}
		g.sprj=Instantiate(star,new Vector3(g.jiki[0].px,g.jiki[0].py,0),Quaternion.identity)as GameObject;
		g.rendererj=g.sprj.GetComponent<SpriteRenderer>();
		g.sprsea=Instantiate(star,new Vector3(g.sea.px,g.sea.py,0),Quaternion.identity)as GameObject;
		g.renderersea=g.sprsea.GetComponent<SpriteRenderer>();



         // The BGM source loops. There is one SE or voice source per array slot, all on this
         // object.
         g.BGMsource = gameObject.AddComponent<AudioSource>();
         g.BGMsource.loop = true;
         for(int i = 0; i < g.SEsources.Length; i++){
             g.SEsources[i] = gameObject.AddComponent<AudioSource>();
         }
         for(int i = 0; i < g.VoiceSources.Length; i++){
             g.VoiceSources[i] = gameObject.AddComponent<AudioSource>();
         }
	}
	
	// Update is called once per frame
	public void Update () {
		g.main ();
		if (Application.platform == RuntimePlatform.Android){
			// With a window open, these keys quit. Otherwise they open the WBUKI window and reset
			// its meter and sub-flags, except when GoalFlag is 1.
			if (g.WindowFlag != 0) {
				if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown (KeyCode.Menu) || Input.GetKeyDown (KeyCode.Home)) {
					Application.Quit ();
			    }
			} else {
				if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown (KeyCode.Menu) || Input.GetKeyDown (KeyCode.Home)) {
					if (g.GoalFlag != 1) {
						g.PlaySE (g.WBUKIWIN);
						g.WindowFlag = g.WBUKI;
						g.windowmeter = 0;
						g.WindowFlag2 = (char)0;
						g.WindowFlag3 = (char)0;
				    }
			    }
		    }
	    }
	}

	void FixedUpdate () {
		g.fixedmain ();
	}

	void OnApplicationPause(bool pauseStatus) {
		if (g.KoukokuFlag) {
			if (pauseStatus) {
				g.plugin.CallStatic("stopIconAd", g.activity);
			} else {
				// Resuming rebuilds the Java references before the ads start again.
				g.unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				g.activity = g.unityPlayer.GetStatic<AndroidJavaObject>("currentActivity");
				g.plugin = new AndroidJavaClass("jp.basicinc.gamefeat.android.unity.GameFeatUnityPlugin");
				g.plugin.CallStatic("activateGF", g.activity, false, true, true);
				g.plugin.CallStatic("startIconAd", g.activity);
			}
		}
	}
}
