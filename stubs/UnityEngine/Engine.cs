// Stand-in for the Unity engine (UnityEngine): resources, saved preferences, input, screen and
// application. Only the members the game calls, doing the plain work. Art and sound are not
// shipped: they load as blank placeholders named after their paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Resources {
		/// <summary>Frames in a blank sprite sheet: more than any frame index the game reads.</summary>
		public const int SheetLength = 256;

		/// <summary>The game's data files: Resources/ beside the program.</summary>
		public static string Folder = Path.Combine(AppContext.BaseDirectory, "Resources");

		public static Object Load(string path) {
			string file = Path.Combine(Folder, path + ".bytes");
			if (!File.Exists(file)) return null;
			return new TextAsset { name = path, bytes = File.ReadAllBytes(file) };
		}

		public static T Load<T>(string path) where T : Object, new() {
			if (typeof(T) == typeof(TextAsset)) return Load(path) as T;
			return new T { name = path };
		}

		public static T[] LoadAll<T>(string path) where T : Object, new() {
			T[] sheet = new T[SheetLength];
			for (int i = 0; i < sheet.Length; i++) sheet[i] = new T { name = path + "_" + i };
			return sheet;
		}

		public static void UnloadUnusedAssets() {}
	}

	/// <summary>Keys kept in a text file, one key and its value a line, tab-separated and each
	/// escaped as a URI data string, read on first use and written on Save and on Application.Quit.</summary>
	public static class PlayerPrefs {
		static string filePath = "playerprefs.txt";
		static Dictionary<string, string> values;

		public static string FilePath {
			get { return filePath; }
			set { filePath = value; values = null; }
		}

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string>();
					if (File.Exists(filePath)) {
						foreach (string line in File.ReadAllLines(filePath)) {
							int tab = line.IndexOf('\t');
							if (tab > 0) values[Uri.UnescapeDataString(line.Substring(0, tab))] = Uri.UnescapeDataString(line.Substring(tab + 1));
						}
					}
				}
				return values;
			}
		}

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue) {
			return Values.TryGetValue(key, out string v) && int.TryParse(v, out int i) ? i : defaultValue;
		}

		public static void SetInt(string key, int value) {
			Values[key] = value.ToString();
		}

		public static string GetString(string key, string defaultValue) {
			return Values.TryGetValue(key, out string v) ? v : defaultValue;
		}

		public static void SetString(string key, string value) {
			Values[key] = value;
		}

		public static void Save() {
			File.WriteAllLines(filePath, Values.Select(p => Uri.EscapeDataString(p.Key) + "\t" + Uri.EscapeDataString(p.Value ?? "")));
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { None, Escape, Menu, Home }

	public struct Touch {
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	/// <summary>Answers from the state that the start program sets before each frame.</summary>
	public static class Input {
		class Finger { public int id; public Vector2 position; public bool down = true; public bool began = true; public bool tapOnly; }

		static readonly List<Finger> fingers = new List<Finger>();
		static readonly List<Touch> touches = new List<Touch>();
		static readonly HashSet<string> held = new HashSet<string>();
		static HashSet<string> heldBefore = new HashSet<string>();
		static bool mouse, mouseBefore;
		static int nextId;

		public static Vector3 mousePosition;

		public static void Reset() {
			fingers.Clear(); touches.Clear(); held.Clear(); heldBefore.Clear();
			mouse = mouseBefore = false;
			mousePosition = new Vector3();
		}

		/// <summary>A finger goes down at a screen point; a tap lifts by itself after one frame.</summary>
		public static void FingerDown(float x, float y, bool tapOnly) {
			fingers.Add(new Finger { id = nextId++, position = new Vector2(x, y), tapOnly = tapOnly });
		}

		public static void LiftAll() {
			foreach (Finger f in fingers) f.down = false;
		}

		public static void Press(string name) { held.Add(name.ToLowerInvariant()); }

		public static void Release(string name) { held.Remove(name.ToLowerInvariant()); }

		/// <summary>Turns the fed state into this frame's answers.</summary>
		public static void BeginFrame() {
			touches.Clear();
			foreach (Finger f in fingers) {
				touches.Add(new Touch { fingerId = f.id, position = f.position, phase = !f.down ? TouchPhase.Ended : f.began ? TouchPhase.Began : TouchPhase.Stationary });
			}
			Finger last = fingers.LastOrDefault(f => f.down);
			mouse = last != null;
			if (fingers.Count > 0) {
				Vector2 p = (last ?? fingers[fingers.Count - 1]).position;
				mousePosition = new Vector3(p.x, p.y, 0);
			}
		}

		/// <summary>Keeps this frame's state for the next frame's Down and Up answers.</summary>
		public static void EndFrame() {
			fingers.RemoveAll(f => !f.down);
			foreach (Finger f in fingers) {
				f.began = false;
				if (f.tapOnly) f.down = false;
			}
			mouseBefore = mouse;
			heldBefore = new HashSet<string>(held);
		}

		public static int touchCount { get { return touches.Count; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static bool GetMouseButton(int button) { return button == 0 && mouse; }

		public static bool GetMouseButtonDown(int button) { return button == 0 && mouse && !mouseBefore; }

		public static bool GetMouseButtonUp(int button) { return button == 0 && !mouse && mouseBefore; }

		public static bool GetKey(string name) { return held.Contains(name.ToLowerInvariant()); }

		public static bool GetKeyDown(KeyCode key) {
			string name = key.ToString().ToLowerInvariant();
			return held.Contains(name) && !heldBefore.Contains(name);
		}

		public static bool GetButton(string name) { return GetKey(name); }

		public static bool GetButtonDown(string name) {
			string n = name.ToLowerInvariant();
			return held.Contains(n) && !heldBefore.Contains(n);
		}

		public static bool GetButtonUp(string name) {
			string n = name.ToLowerInvariant();
			return !held.Contains(n) && heldBefore.Contains(n);
		}

		/// <summary>An axis answers from its directions, pressed as "Horizontal+" or "Horizontal-".</summary>
		public static float GetAxisRaw(string axis) {
			return (GetKey(axis + "+") ? 1 : 0) - (GetKey(axis + "-") ? 1 : 0);
		}
	}

	public static class Screen {
		public static int width = 854;
		public static int height = 480;

		public static void SetResolution(int w, int h, bool fullscreen) {
			width = w;
			height = h;
		}
	}

	public enum RuntimePlatform { WindowsPlayer, OSXPlayer, IPhonePlayer, Android }

	public static class Application {
		public static RuntimePlatform platform = RuntimePlatform.Android;
		public static int targetFrameRate;
		public static bool quitRequested;

		/// <summary>Ends the program at the end of the frame; PlayerPrefs are written, as Unity
		/// writes them when the application quits.</summary>
		public static void Quit() {
			quitRequested = true;
			PlayerPrefs.Save();
		}

		public static void OpenURL(string url) { Console.WriteLine("open url: " + url); }
	}

	public static class QualitySettings {
		public static int vSyncCount;
	}

	public static class Debug {
		public static void Log(object message) { Console.Error.WriteLine(message); }
	}

	public static class WWW {
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
	}

	/// <summary>Java calls reach nothing here: they do nothing and answer null, but for the Lobi
	/// SDK's ranking screen, which the ranking replacement prints.</summary>
	public class AndroidJavaObject : IDisposable {
		readonly string className;

		public AndroidJavaObject(string className, params object[] args) { this.className = className; }

		public void Call(string method, params object[] args) {}

		public void CallStatic(string method, params object[] args) {
			if (className == "com.kayac.lobi.sdk.ranking.unity.LobiRankingBridge" && method == "presentRanking") Kayac.Lobi.SDK.LobiRankingAPIBridge.PresentRanking();
		}

		public T GetStatic<T>(string field) { return default(T); }

		public void Dispose() {}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) : base(className) {}
	}
}
