// A plain stand-in for the Unity engine (4.x API), which is not on these machines and is not
// rebuilt: only the types and members that the scripts in src/ call, each doing the plain thing,
// and the few members that the example and the tests use to do the host's part (GameObject.scene,
// AddComponent, Input.touches and Input.held, Application.levelAsked and Application.Frame,
// PlayerPrefs.DeleteAll). A GUITexture's screen rectangle is its pixelInset alone.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// Destroyed objects and components leave at the end of the frame in which they are due.
		static readonly List<(Object target, float at)> doomed = new List<(Object, float)>();

		public static Object Instantiate(Object original)
		{
			var source = (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag, active = source.active };
			copy.components.Clear();
			foreach (var component in source.components)
				copy.Attach((Component)component.MemberwiseClone());
			return copy;
		}

		public static void Destroy(Object obj, float t = 0)
		{
			doomed.Add((obj, Time.time + t));
		}

		internal static void Reap()
		{
			var due = doomed.FindAll(d => d.at <= Time.time);
			doomed.RemoveAll(d => d.at <= Time.time);
			foreach (var (target, _) in due)
			{
				if (target is Component component) component.gameObject.components.Remove(component);
				else GameObject.scene.Remove((GameObject)target);
			}
		}
	}

	public class GameObject : Object
	{
		/// <summary>
		/// The objects of the loaded scene; the host clears it to load another.
		/// </summary>
		public static readonly List<GameObject> scene = new List<GameObject>();
		internal readonly List<Component> components = new List<Component>();
		public string tag;
		public bool active = true;
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			AddComponent<Transform>();
		}

		public static GameObject Find(string name)
		{
			return scene.FirstOrDefault(o => o.active && o.name == name);
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)Attach(new T());
		}

		internal Component Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (component is Transform t) transform = t;
			if (component is MonoBehaviour behaviour) behaviour.Wake();
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public Camera camera => GetComponent<Camera>();
		public GUIText guiText => GetComponent<GUIText>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public Animation animation => GetComponent<Animation>();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public GUIText guiText => gameObject.guiText;
		public GUITexture guiTexture => gameObject.guiTexture;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		List<(IEnumerator steps, float at)> routines;

		internal void Wake()
		{
			started = false;
			routines = new List<(IEnumerator, float)>();
			Send("Awake");
		}

		/// <summary>
		/// Calls the script's own message method, as the engine does, and runs it as a coroutine
		/// when it returns one.
		/// </summary>
		internal void Send(string message)
		{
			var result = GetType().GetMethod(message, Type.EmptyTypes)?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
			if (result is IEnumerator routine) StartCoroutine(routine);
		}

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				routines.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
		}

		internal void Resume()
		{
			var due = routines.FindAll(r => r.at <= Time.time);
			routines.RemoveAll(r => r.at <= Time.time);
			foreach (var (steps, _) in due) StartCoroutine(steps);
		}

		public static void print(object message)
		{
			Console.WriteLine(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Vector3 eulerAngles;
		public Transform parent;

		/// <summary>
		/// Adds the angles; exact for a turn about one axis, the only kind the scripts make.
		/// </summary>
		public void Rotate(Vector3 eulers)
		{
			eulerAngles = eulerAngles + eulers;
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 forward => new Vector3(0, 0, 1);
		public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
	}

	public struct Color
	{
		public float r, g, b, a;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class Camera : Behaviour
	{
	}

	public class GUIText : Behaviour
	{
		public string text;
		public int fontSize;
	}

	public class GUITexture : Behaviour
	{
		public Color color;
		public Rect pixelInset;

		public bool HitTest(Vector2 screenPosition)
		{
			return screenPosition.x >= pixelInset.x && screenPosition.x < pixelInset.x + pixelInset.width
				&& screenPosition.y >= pixelInset.y && screenPosition.y < pixelInset.y + pixelInset.height;
		}
	}

	public class Animation : Behaviour
	{
		string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		public bool IsPlaying(string name)
		{
			return playing == name;
		}
	}

	public class Texture : Object
	{
	}

	public class Collider : Component
	{
	}

	public enum RigidbodyInterpolation { None, Interpolate }

	public class Rigidbody : Component
	{
		public RigidbodyInterpolation interpolation;
	}

	public enum TouchPhase { Began, Stationary }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static int touchCount => touches.Length;

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		public static bool GetKey(KeyCode key)
		{
			return held.Contains(key);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
		internal static float time;
	}

	public static class Application
	{
		public static int loadedLevel;

		/// <summary>
		/// The scene last asked for, by name or by build index; the host loads it.
		/// </summary>
		public static string levelAsked;

		public static void LoadLevel(string name)
		{
			levelAsked = name;
		}

		public static void LoadLevel(int index)
		{
			levelAsked = index.ToString();
			loadedLevel = index;
		}

		/// <summary>
		/// Runs one frame of the given length as the engine does: Start before the first Update of
		/// each enabled behaviour on an active object, then Update, due coroutines, OnGUI, and the
		/// destroys that are due. deltaTime is the length scaled by timeScale.
		/// </summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			Each(b => !b.started, b => { b.started = true; b.Send("Start"); });
			Each(b => b.started, b => b.Send("Update"));
			Each(b => true, b => b.Resume());
			Each(b => b.started, b => b.Send("OnGUI"));
			Object.Reap();
		}

		static void Each(Func<MonoBehaviour, bool> when, Action<MonoBehaviour> act)
		{
			foreach (var gameObject in GameObject.scene.ToArray())
				foreach (var behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
					if (gameObject.active && behaviour.enabled && when(behaviour)) act(behaviour);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, float> values = new Dictionary<string, float>();

		public static bool HasKey(string key)
		{
			return values.ContainsKey(key);
		}

		public static float GetFloat(string key)
		{
			return values.TryGetValue(key, out var value) ? value : 0;
		}

		public static void SetFloat(string key, float value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}
}
