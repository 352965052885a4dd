// The start: a short host program that does Unity's part and no more. It builds the scene the
// game looks up, calls the components' Awake, Start, then FixedUpdate and Update each frame,
// feeds typed input and prints what is on screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class Host {
	/// <summary>The camera shows 854x480 pixels, 100 to a world unit, centred on the origin.</summary>
	public const int Width = 854, Height = 480, PixelsPerUnit = 100;

	public Host(string prefsPath = "playerprefs.txt", int seed = 0) {
		GameObject.ClearScene();
		Input.Reset();
		AudioSource.Played.Clear();
		Application.quitRequested = false;
		// A phone's own screen, until allclass.Awake sets the game's 854x480
		UnityEngine.Screen.width = 1280;
		UnityEngine.Screen.height = 720;
		PlayerPrefs.FilePath = prefsPath;
		UnityEngine.Random.InitState(seed);

		new GameObject("GText").AddComponent<GUIText>();
		new GameObject("GText2").AddComponent<GUIText>();
		new GameObject("GText3").AddComponent<GUIText>();
		GameObject star = new GameObject("star");
		star.AddComponent<SpriteRenderer>();
		new GameObject("NendAdBanner1").AddComponent<NendAdBanner>();
		new GameObject("AppbankAdBanner1").AddComponent<NendAdBanner>();
		new GameObject("NendAdIcon1").AddComponent<NendAdIcon>();
		new GameObject("AppbankAdIcon1").AddComponent<NendAdIcon>();
		new GameObject("AdMobManager").AddComponent<AdMobManager>();
		new GameObject("ll").AddComponent<ll_koukoku>();
		new GameObject("allclass").AddComponent<allclass>().star = star;

		Call("Awake");
		Call("Start");
	}

	public bool Quit { get { return Application.quitRequested; } }

	/// <summary>Calls the method of that name on every component of the active objects.</summary>
	void Call(string method, params object[] args) {
		foreach (GameObject o in GameObject.All.ToArray()) {
			if (!o.activeSelf) continue;
			foreach (Component c in o.Components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
				if (m != null) m.Invoke(c, args);
			}
		}
	}

	public void Frames(int n) {
		for (int i = 0; i < n && !Quit; i++) {
			Input.BeginFrame();
			Call("FixedUpdate");
			Call("Update");
			Input.EndFrame();
		}
	}

	/// <summary>The active sprites in drawing order with their screen positions (y up, as tap
	/// takes them), the texts, and the music and sounds started since the last print.</summary>
	public string ScreenText() {
		List<string> lines = new List<string>();
		var shown = GameObject.All.Where(o => o.activeSelf)
			.Select(o => o.GetComponent<SpriteRenderer>())
			.Where(r => r != null && r.sprite != null)
			.Select((r, i) => new { r, i }).OrderBy(x => x.r.sortingOrder).ThenBy(x => x.i).Select(x => x.r);
		foreach (SpriteRenderer r in shown) {
			Vector3 p = r.transform.localPosition;
			string line = "sprite " + r.sprite.name + " " + Math.Round(p.x * PixelsPerUnit + Width / 2) + " " + Math.Round(p.y * PixelsPerUnit + Height / 2);
			if (r.color.a < 1) line += " alpha " + Math.Round(r.color.a, 2);
			lines.Add(line);
		}
		foreach (GameObject o in GameObject.All) {
			GUIText t = o.activeSelf ? o.GetComponent<GUIText>() : null;
			if (t != null && t.text != "") lines.Add("text " + t.text);
		}
		foreach (GameObject o in GameObject.All) {
			foreach (AudioSource s in o.Components.OfType<AudioSource>()) {
				if (s.isPlaying && s.loop) lines.Add("music " + s.clip.name);
			}
		}
		if (AudioSource.Played.Count > 0) lines.Add("sounds " + string.Join(", ", AudioSource.Played));
		AudioSource.Played.Clear();
		return string.Join("\n", lines);
	}

	/// <summary>Carries out one typed command; answers what it prints, or null for nothing.</summary>
	public string Command(string line) {
		string[] w = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return null;
		switch (w[0]) {
		case "frames": Frames(int.Parse(w[1])); return null;
		case "tap": Input.FingerDown(float.Parse(w[1]), float.Parse(w[2]), true); return null;
		case "hold": Input.FingerDown(float.Parse(w[1]), float.Parse(w[2]), false); return null;
		case "lift": Input.LiftAll(); return null;
		case "press": Input.Press(w[1]); return null;
		case "release": Input.Release(w[1]); return null;
		case "back": Input.Press("escape"); Frames(1); Input.Release("escape"); return null;
		case "pause": Call("OnApplicationPause", true); return null;
		case "resume": Call("OnApplicationPause", false); return null;
		case "screen": return ScreenText();
		case "quit": Application.Quit(); return null;
		default: return "unknown command: " + w[0];
		}
	}

	/// <summary>Arguments: the prefs file, `--user NAME` (the ranking's user, "Player" by default)
	/// and `--ranking FILE` (the rankings every run shares, lobiranking.txt by default).</summary>
	public static void Main(string[] args) {
		string prefs = "playerprefs.txt";
		for (int i = 0; i < args.Length; i++) {
			if (args[i] == "--user") Kayac.Lobi.SDK.LobiCoreBridge.UserName = args[++i];
			else if (args[i] == "--ranking") Kayac.Lobi.SDK.LobiRankingAPIBridge.FilePath = args[++i];
			else prefs = args[i];
		}
		Host host = new Host(prefs);
		string line;
		while (!host.Quit && (line = Console.ReadLine()) != null) {
			string output = host.Command(line);
			if (output != null) Console.WriteLine(output);
		}
		if (!host.Quit) Application.Quit();
	}
}
