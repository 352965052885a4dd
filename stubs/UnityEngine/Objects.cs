// Stand-in for the Unity engine (UnityEngine): scene objects and components. Only the members the
// game calls, doing the plain work; the start program (start/) plays Unity's part and drives them.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static Object Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject(original.name + "(Clone)");
			copy.activeSelf = original.activeSelf;
			copy.transform.localPosition = position;
			copy.transform.rotation = rotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components) {
				if (c is Transform) continue;
				Component clone = (Component)c.MemberwiseClone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			return copy;
		}
	}

	public class GameObject : Object {
		/// <summary>Every object of the scene, in creation order.</summary>
		public static readonly List<GameObject> All = new List<GameObject>();

		internal readonly List<Component> components = new List<Component>();
		public bool activeSelf = true;
		public Transform transform;

		public GameObject() : this("New Game Object") {}

		public GameObject(string name) {
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			All.Add(this);
		}

		public IEnumerable<Component> Components { get { return components; } }

		/// <summary>Drops every object, so that the next scene starts empty.</summary>
		public static void ClearScene() {
			All.Clear();
		}

		public static GameObject Find(string name) {
			return All.Find(o => o.activeSelf && o.name == name);
		}

		public T GetComponent<T>() where T : Component {
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public void SetActive(bool value) {
			activeSelf = value;
		}

		/// <summary>Calls the method of that name on each component that has it.</summary>
		public void SendMessage(string methodName, string value) {
			foreach (Component c in components.ToArray()) {
				MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(string) }, null);
				if (m != null) m.Invoke(c, new object[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Behaviour : Component {}

	public class MonoBehaviour : Behaviour {}

	public class Transform : Component {
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
		public int sortingOrder;
		public Material material;
	}

	public class GUIText : Component {
		public string text = "";
	}

	public class AudioSource : Component {
		/// <summary>The clips started since the start last read them, for its screen print.</summary>
		public static readonly List<string> Played = new List<string>();

		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool isPlaying;

		public void Play() {
			isPlaying = clip != null;
			if (clip != null && !loop) Played.Add(clip.name);
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public class Sprite : Object {}

	public class Material : Object {}

	public class AudioClip : Object {}

	public class TextAsset : Object {
		public byte[] bytes;
	}
}
