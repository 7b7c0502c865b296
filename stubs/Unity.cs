// Stand-in for the Unity engine: a plain scene and frame loop with the members that src/ calls; not the engine.
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		internal static List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string name, tag;
		public Transform transform;
		public bool activeInHierarchy = true;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public void SetActive(bool value) => activeInHierarchy = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public static GameObject Find(string name) => scene.Find(go => go.name == name && go.activeInHierarchy);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			component.Call("Awake");
			return component;
		}

		public void SendMessage(string methodName, object value)
		{
			foreach (Component component in components.ToList())
				component.Call(methodName, value);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public bool enabled = true;
		internal bool started;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public bool CompareTag(string tag) => gameObject.tag == tag;
		/// <summary>
		/// Removes the object from the scene at once, unlike Unity, which destroys it after the
		/// current frame's updates.
		/// </summary>
		public static void Destroy(GameObject go) => GameObject.scene.Remove(go);

		internal void Call(string methodName, params object[] args) =>
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Light : Component { }
	public class Animator : Component { }
	public class AnimationCurve { }
	public class RequireComponent(Type type) : Attribute { }

	public class AudioSource : Component
	{
		public float volume = 1.0f;
	}

	/// <summary>
	/// Its particles live half a second after Stop.
	/// </summary>
	public class ParticleSystem : Component
	{
		private float stopTime = float.MaxValue;
		public void Stop() => stopTime = Time.time;
		public bool IsAlive() => Time.time < stopTime + 0.5f;
	}

	public class Transform : Component
	{
		public Vector3 position, localScale;
		public Quaternion rotation = Quaternion.Identity;
		/// <summary>
		/// Only stores the reference: a child's position does not follow its parent here, unlike
		/// Unity, where world position is derived from the parent.
		/// </summary>
		public Transform parent;
	}

	public static class Time
	{
		public static float deltaTime, time;

		/// <summary>
		/// Runs a frame: each component's Start once, Update and LateUpdate, on active objects.
		/// </summary>
		public static void Frame(float delta)
		{
			deltaTime = delta;
			time += delta;
			foreach (string methodName in new[] { "Start", "Update", "LateUpdate" })
				foreach (Component component in GameObject.scene.ToList().SelectMany(go => go.components.ToList()))
					if (component.gameObject.activeInHierarchy && component.enabled && !(methodName == "Start" && component.started))
					{
						component.started = true;
						component.Call(methodName);
					}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public class Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		private static Scene active = new Scene();
		public static Scene GetActiveScene() => active;

		/// <summary>
		/// Empties the scene and gives it the name.
		/// </summary>
		public static void LoadScene(string name)
		{
			// Clears the scene immediately, unlike Unity, which completes the load in the next
			// frame.
			GameObject.scene.Clear();
			active.name = name;
		}
	}
}
