// Stand-in for the Unity engine, which can't be had here: a scene of named objects, messages sent by
// name, levels that the host builds through Engine.LevelLoaded and frames it runs through Engine.Frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// The host's side, not Unity's API.
	public static class Engine
	{
		public static Action<string> LevelLoaded; // Creates the named level's objects.
		public static List<GameObject> Objects = new();

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (var b in Objects.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToArray())
			{
				bool Live() => Objects.Contains(b.gameObject);
				if (!b.started && Live()) { b.started = true; b.Send("Start"); }
				if (Live()) b.Send("Update");
				foreach (var r in b.routines.ToArray())
					if (Live() && !(r.Current is WaitForSeconds w && (w.seconds -= deltaTime) > 0) && !r.MoveNext()) b.routines.Remove(r);
			}
		}
	}

	public class Object
	{
		public string name;
		public static void DontDestroyOnLoad(Object target) => ((GameObject)target).kept = true;
		/// <summary>
		/// Destroys at once, together with the object's children, while Unity waits until the end
		/// of the frame.
		/// </summary>
		public static void Destroy(Object obj) => Engine.Objects.RemoveAll(g => { for (var t = g.transform; t != null; t = t.parent) if (t.gameObject == obj) return true; return false; });
		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets) => Destroy(obj);
	}

	public class GameObject : Object
	{
		public Transform transform;
		internal List<Component> components = new();
		internal bool kept;
		public GameObject(string name) { this.name = name; transform = new Transform { gameObject = this }; Engine.Objects.Add(this); }
		public static GameObject Find(string name) => Engine.Objects.Find(g => g.name == name);
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this; c.name = name; components.Add(c);
			c.Send("Awake");
			return c;
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		// Messages may be private, and declared in a base class.
		internal void Send(string message)
		{
			for (var t = GetType(); t != null; t = t.BaseType)
				if (t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly) is { } m) { m.Invoke(this, null); return; }
		}
	}

	public class Transform : Component { public Transform parent; }

	public class MonoBehaviour : Component
	{
		internal bool started;
		internal List<IEnumerator> routines = new();
		public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
	}

	public static class Application
	{
		public static void LoadLevelAdditive(string name) => Engine.LevelLoaded?.Invoke(name);
		public static AsyncOperation LoadLevelAsync(string name)
		{
			// Drops the old scene and builds the new one at once, while Unity loads over later
			// frames.
			Engine.Objects.RemoveAll(g => { var t = g.transform; while (t.parent != null) t = t.parent; return !t.gameObject.kept; });
			LoadLevelAdditive(name);
			return new AsyncOperation();
		}
	}

	public static class Resources
	{
		// A prefab has a line an object: its name, then its components' type names; the root first.
		public static Object Load(string path)
		{
			// Each call puts new objects into the scene, while Unity returns the asset without
			// adding it to the scene.
			GameObject root = null;
			foreach (var line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab")))
			{
				var words = line.Split(' ');
				var go = new GameObject(words[0]);
				if (root == null) root = go; else go.transform.parent = root.transform;
				foreach (var type in words.Skip(1)) go.AddComponent(Type.GetType(type));
			}
			return root;
		}
	}

	public class AsyncOperation { }
	public static class Time { public static float deltaTime; }
	public class WaitForSeconds { internal float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public struct Vector3 { public float x, y, z; }
}
