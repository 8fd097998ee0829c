// Stand-in for the Unity engine, the host of the scripts (not rebuilt).
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.GetComponent<Renderer> ();
		public AudioSource audio => gameObject.GetComponent<AudioSource> ();
		public Rigidbody rigidbody => gameObject.GetComponent<Rigidbody> ();
	}
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class Texture2D { public string name; }
	public class Material { public Texture2D mainTexture; }
	public class Renderer : Component { public Material material = new (); }
	public class AudioSource : Component {
		public bool isPlaying;
		public float time;
		public void Play () { isPlaying = true; time = 0; }
		void Update () { if (isPlaying) time += Time.deltaTime; }
	}
	public class Rigidbody : Component {
		public Vector3 force;
		/// <summary>
		/// This AddForce only records the last force given and replaces any earlier one, while
		/// Unity adds the force to the body's physics motion.
		/// </summary>
		public void AddForce (Vector3 f) { force = f; }
	}
	public class Transform : Component {
		public Vector3 position, localScale, eulerAngles;
		public void Rotate (float x, float y, float z) { eulerAngles.x += x; eulerAngles.y += y; eulerAngles.z += z; }
	}
	public class GameObject {
		public string tag;
		public Transform transform;
		List<Component> components = new ();
		public GameObject () { transform = AddComponent<Transform> (); }
		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}
		public T GetComponent<T> () where T : Component { return (T)components.Find (c => c is T); }
		public void SendMessage (string name, params object[] args) {
			foreach (Component c in components) {
				MethodInfo m = c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (m != null) m.Invoke (c, args);
			}
		}
	}
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up = new Vector3 (0, 1, 0);
		public static Vector3 operator * (Vector3 a, float d) { return new Vector3 (a.x * d, a.y * d, a.z * d); }
		public override string ToString () { return $"({x:F1}, {y:F1}, {z:F1})"; }
	}
	public enum KeyCode { UpArrow }
	/// <summary>
	/// deltaTime is a fixed 0.02 here, while in Unity it is the measured length of the last frame.
	/// </summary>
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Input {
		public static HashSet<string> held = new (), released = new ();
		public static bool GetKey (object key) { return held.Contains (key as string ?? "up"); }
		public static bool GetKeyUp (object key) { return released.Contains (key as string ?? "up"); }
	}
	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index) { loadedLevel = index; }
	}
	public static class Debug { public static void Log (object message) { System.Console.WriteLine (message); } }
}
