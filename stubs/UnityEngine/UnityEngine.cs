//Stand-in for the Unity engine, a host that is not rebuilt: only the members that the project's code, its example and its tests call.
//The scene is a list of live objects; PlayerPrefs keep their values in memory; Resources are the files under Assets/Resources/ copied beside the built program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		internal static readonly List<GameObject> scene = new List<GameObject>();

		public string name { get; set; }

		public static Object Instantiate(Object original) {
			return new GameObject(original.name + "(Clone)");
		}

		/// <summary>
		/// Destroy removes the object at once in this stub, unlike Unity, which waits until the end
		/// of the frame.
		/// </summary>
		public static void Destroy(Object obj) {
			scene.Remove(obj as GameObject);
		}

		public static T[] FindObjectsOfType<T>() where T : Object {
			return scene.OfType<T>().ToArray();
		}
	}

	public class Component : Object {

		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform : Component {

		public Vector3 position { get; set; }
	}

	public class GameObject : Object {

		private readonly List<Component> components = new List<Component>();

		public string tag { get; set; }
		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			transform = new Transform { gameObject = this };
			scene.Add(this);
		}

		/// <summary>
		/// An undefined tag gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) {
			return scene.FirstOrDefault(obj => obj.tag == tag);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		//Calls the named method on each of the object's scripts, private ones too
		public void SendMessage(string methodName) {
			foreach (Component component in components) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
		}
	}

	public struct Vector3 {

		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public static class PlayerPrefs {

		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		public static int GetInt(string key) {
			return values.TryGetValue(key, out int value) ? value : 0;
		}

		public static bool HasKey(string key) {
			return values.ContainsKey(key);
		}

		public static void DeleteAll() {
			values.Clear();
		}
	}

	public static class Resources {

		//Gives the asset at that path under Assets/Resources/ beside the built program, named for its file, or null
		public static Object Load(string path) {
			string folder = Path.Combine(AppContext.BaseDirectory, "Assets", "Resources", Path.GetDirectoryName(path));
			string file = Directory.Exists(folder) ? Directory.GetFiles(folder, Path.GetFileName(path) + ".*").FirstOrDefault() : null;
			return file == null ? null : new Object { name = Path.GetFileNameWithoutExtension(file) };
		}

		//No asset is held in memory, so there is nothing to unload
		public static void UnloadUnusedAssets() {
		}
	}
}
