// Stand-in for the Unity engine: the members that src/ and the example call; the console is its screen.
using System;
using System.Reflection;

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public float magnitude => (float)Math.Sqrt (x * x + y * y + z * z);
		public Vector3 normalized => new Vector3 (x / magnitude, y / magnitude, z / magnitude);
		public static float Distance (Vector3 a, Vector3 b) => (a - b).magnitude;
		public override string ToString () => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Rect { public Rect (float x, float y, float width, float height) { } }

	public enum KeyCode { Escape }

	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// Calls the method on this component only and silently skips a missing one, unlike Unity,
		/// which calls it on every script of the GameObject and logs an error if none has it.
		/// </summary>
		public void SendMessage (string methodName) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
	}

	public class MonoBehaviour : Component { public static void print (object message) => Console.WriteLine (message); }

	public class Transform : Component {
		public Vector3 position, forward = new Vector3 (0, 0, 1), up = new Vector3 (0, 1, 0);
		/// <summary>
		/// Only sets forward and ignores worldUp, unlike Unity, which rotates the transform.
		/// </summary>
		public void LookAt (Transform target, Vector3 worldUp) => forward = (target.position - position).normalized;
	}

	public class Camera : Component { }

	public class Terrain : Component {
		public static Terrain activeTerrain;
		public Func<float, float, float> height;
		public float SampleHeight (Vector3 worldPosition) => height (worldPosition.x, worldPosition.z);
	}

	public class GameObject {
		public Transform transform;
		public bool activeSelf = true;
		public GameObject () => transform = new Transform { gameObject = this };
		public void SetActive (bool value) => activeSelf = value;
		public T AddComponent<T> () where T : Component, new () => new T { gameObject = this };
	}

	public class GUIStyle { }

	public class GUISkin { public GUIStyle[] customStyles; }

	public static class GUI { public static void Label (Rect position, string text, GUIStyle style) => Console.WriteLine (text); }

	public static class Screen { public static int width = 800, height = 600; }

	public static class Input {
		public static KeyCode? keyDown;
		public static bool GetKeyDown (KeyCode key) => keyDown == key;
	}

	public static class Time { public static float timeScale = 1; }

	public static class Application {
		public static int loadedLevel;
		public static void LoadLevel (int index) {
			loadedLevel = index;
			Console.WriteLine ("load level " + index);
		}
		public static void Quit () => Console.WriteLine ("quit");
		public static void OpenURL (string url) => Console.WriteLine ("open " + url);
	}
}

namespace UnityEngine.SceneManagement { }
