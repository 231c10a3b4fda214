// Stand-in for the Unity engine: it draws and plays nothing, and writes each effect to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		List<Component> components = new List<Component>();

		public T AddComponent<T> () where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T> () {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// A name that no component defines is skipped silently here, whereas Unity by default logs
		/// a "has no receiver" error.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					method.Invoke(component, null);
				}
			}
		}
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine("PlayOneShot " + clip.name);
		}
	}

	public class Animator : Component {
		public void SetBool (string name, bool value) {
			Console.WriteLine("SetBool " + name + " " + value);
		}
	}

	public static class PlayerPrefs {
		/// <summary>
		/// Values live only in this process's memory, unlike Unity, which keeps them across runs.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static void OpenURL (string url) {
			Console.WriteLine("OpenURL " + url);
		}

		public static void LoadLevel (string name) {
			Console.WriteLine("LoadLevel " + name);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}
}
