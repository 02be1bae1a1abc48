// Stand-in for the Unity engine: only the members that src/ and example/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Reflection;

namespace UnityEngine.EventSystems {}
namespace UnityEngine.UI {}

namespace UnityEngine {
	public enum LogType { Error, Exception, Log }

	public static class Application {
		public static event Action<string, string, LogType> logMessageReceived;

		public static void OpenURL(string url) {
			Console.WriteLine("OpenURL " + url);
		}

		internal static void Log(object message, string stackTrace, LogType type) {
			logMessageReceived?.Invoke(message + "", stackTrace, type);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Application.Log(message, "", LogType.Log);
		}

		public static void LogError(object message) {
			Application.Log(message, "", LogType.Error);
		}
	}

	public class Object {
		public static void Destroy(Object obj) {
			(obj as GameObject)?.components.Clear();
			(obj as Component)?.gameObject.components.Remove((Component)obj);
		}

		public static void DontDestroyOnLoad(Object target) {}
	}

	public class Component : Object { public GameObject gameObject; }

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {
		public void StartCoroutine(IEnumerator routine) {
			// Runs the whole routine at once and ignores what it yields, while Unity resumes a
			// coroutine across frames.
			while (routine.MoveNext()) {}
		}
	}

	public class GameObject : Object {
		internal List<Component> components = new List<Component>();

		/// <summary>
		/// The name is dropped in this stub, unlike Unity, which gives the object that name.
		/// </summary>
		public GameObject(string name) {}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			this.components.Add(component);
			Call(component, "Awake", null);
			return component;
		}

		/// <summary>
		/// A method that no component has is skipped silently here, while Unity by default logs an
		/// error when nothing receives the message.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (Component component in this.components.ToArray())
				Call(component, methodName, value);
		}

		static void Call(Component component, string methodName, object value) {
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try {
				method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			} catch (Exception e) {
				Application.Log(e.GetType().Name + ": " + e.Message, e.StackTrace, LogType.Exception);
			}
		}
	}

	public class Texture2D {
		internal byte[] data;

		public byte[] GetRawTextureData() {
			return this.data;
		}
	}

	public class WWW {
		public string error;
		public Texture2D texture;

		public WWW(string url) {
			try {
#pragma warning disable SYSLIB0014
				this.texture = new Texture2D { data = new WebClient().DownloadData(url) };
			} catch (Exception e) {
				this.error = e.Message;
			}
		}
	}

	public static class Time { public static float time => (float)(DateTime.Now - System.Diagnostics.Process.GetCurrentProcess().StartTime).TotalSeconds; }

	public struct Color { public Color(float r, float g, float b) {} }

	public class GUIStyleState { public Color textColor; }

	public class GUIStyle { public GUIStyleState normal = new GUIStyleState(); }

	public class GUISkin { public GUIStyle label = new GUIStyle(); }

	public static class GUI { public static GUISkin skin = new GUISkin(); }

	public static class GUILayout {
		public static void Label(string text) {
			Console.WriteLine(text);
		}
	}
}
