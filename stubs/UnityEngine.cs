// Stand-in for the Unity engine: only the members that the game's scripts and the example call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace UnityEngine {
	public class Object {
		public static void Destroy (Object o) {
			lock (GameObject.live) GameObject.live.Remove(o as GameObject ?? ((Component)o).gameObject);
		}
	}

	public class GameObject : Object {
		public static List<GameObject> live = new List<GameObject>();
		public string name;
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new Transform();
		List<Component> parts = new List<Component>();

		public GameObject (string name) {
			this.name = name;
			lock (live) live.Add(this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T part = new T();
			part.gameObject = this;
			parts.Add(part);
			return part;
		}

		public T GetComponent<T> () {
			return parts.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Also returns inactive objects, unlike Unity, whose GameObject.Find only returns active
		/// ones.
		/// </summary>
		public static GameObject Find (string name) {
			return live.Find(g => g.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return live.Find(g => g.tag == tag);
		}

		public void SendMessage (string methodName) {
			foreach (Component part in parts) part.Call(methodName);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T>();
		}

		internal void Call (string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class MonoBehaviour : Component {
		public void Invoke (string methodName, float time) {
			// The method runs later on a thread-pool task, unlike Unity, which runs invoked
			// methods on the main thread inside its frame loop.
			Task.Delay((int)(time * 1000)).ContinueWith(t => Call(methodName));
		}
	}

	public class Transform {
		public Vector3 up = new Vector3(0, 1, 0);
	}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator * (Vector3 v, float f) {
			return new Vector3(v.x * f, v.y * f, v.z * f);
		}

		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public static class AudioListener {
		public static float volume = 1;
	}

	public static class Application {
		public static string persistentDataPath = ".";

		public static void OpenURL (string url) {
			Console.WriteLine("Opening " + url);
		}
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}
}

namespace UnityEngine.UI {}
namespace UnityEngine.SceneManagement {}
