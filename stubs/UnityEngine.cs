// Plain stand-in for the Unity engine: only what the scripts and their host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		bool destroyed;
		public static implicit operator bool(Object o) => o != null && !o.destroyed;
		/// <summary>
		/// The delay t is ignored and the object dies at once, whereas Unity destroys it after t
		/// seconds.
		/// </summary>
		public static void Destroy(Object o, float t = 0) => o.destroyed = true;
	}

	public class GameObject : Object {
		public string tag;
		List<Component> components = new List<Component>();
		public GameObject(string tag) { this.tag = tag; }
		public T AddComponent<T>() where T : Component, new() {
			var c = new T { gameObject = this };
			components.Add(c);
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// A method that no component has is skipped silently, whereas Unity's default reports an
		/// error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (var c in components) {
				MethodInfo m = null;
				for (var t = c.GetType(); m == null && t != null; t = t.BaseType)
					m = t.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				m?.Invoke(c, value == null ? null : new[] { value });
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}
	public class MonoBehaviour : Component {}
	public class Collider : Component {}
	public class AudioSource : Component {
		public bool isPlaying;
		public void Play() => isPlaying = true;
	}
	public class GUIStyle {}
	public struct Rect { public Rect(float x, float y, float width, float height) {} }
	public class RequireComponent : Attribute { public RequireComponent(Type type) {} }

	public static class Mathf { public static float Min(float a, float b) => Math.Min(a, b); }
	public static class Time { public static float deltaTime; }
	public static class Application {
		public static int loadedLevel, loads;
		/// <summary>
		/// Only records the call; Unity would replace the scene.
		/// </summary>
		public static void LoadLevel(int level) { loadedLevel = level; loads++; }
	}
	public static class Input {
		public static HashSet<string> held = new HashSet<string>();
		public static bool GetButton(string buttonName) => held.Contains(buttonName);
	}
	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var v) ? v : defaultValue;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static void Save() {}
		public static void DeleteAll() => ints.Clear();
	}
	public static class GUILayout {
		public static void BeginArea(Rect screenRect) {}
		public static void Label(string text, GUIStyle style) => Console.WriteLine(text);
		public static void EndArea() {}
	}
}
