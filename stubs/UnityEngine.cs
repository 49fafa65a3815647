// Stand-in for the Unity engine (UnityEngine): the object model, time, saved preferences, scene
// loading and the player loop that calls the scripts, with only the members that the scripts,
// the example and the tests use. It renders nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public Transform transform = new Transform();
		readonly List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			PlayerLoop.objects.Add(this);
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}

		internal IEnumerable<Component> Components => components;

		/// <summary>An active object of that name in the loaded scene, else null.</summary>
		public static GameObject Find(string name)
		{
			return PlayerLoop.objects.Find(o => o.activeSelf && o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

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
		public void StartCoroutine(IEnumerator routine)
		{
			PlayerLoop.Step(new PlayerLoop.Routine { body = routine });
		}
	}

	public class Transform
	{
		public Vector3 position;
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

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (float)Math.Sqrt((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class Camera : Behaviour
	{
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("[audio] " + gameObject.name + " plays");
		}

		public void Stop()
		{
			isPlaying = false;
			Console.WriteLine("[audio] " + gameObject.name + " stops");
		}

		public void Pause()
		{
			isPlaying = false;
			Console.WriteLine("[audio] " + gameObject.name + " pauses");
		}
	}

	public static class Time
	{
		/// <summary>Kept across scene loads, as in Unity.</summary>
		public static float timeScale = 1;

		/// <summary>One frame of 1/60 s, scaled.</summary>
		public static float deltaTime => PlayerLoop.FrameLength * timeScale;
	}

	/// <summary>Saved preferences, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static IEnumerable<string> Keys => ints.Keys;

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Application
	{
		public static int loadedLevel => PlayerLoop.loaded;

		public static string loadedLevelName => PlayerLoop.scenes[PlayerLoop.loaded].Key;

		public static bool isLoadingLevel => PlayerLoop.pending >= 0;

		/// <summary>The scene switches at the end of the frame that asked for it.</summary>
		public static void LoadLevel(string name)
		{
			LoadLevel(PlayerLoop.scenes.FindIndex(s => s.Key == name));
		}

		public static void LoadLevel(int index)
		{
			PlayerLoop.pending = index;
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("[url] " + url);
		}
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max)
		{
			return random.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Floor(float f)
		{
			return (float)Math.Floor(f);
		}

		public static int Min(int a, int b)
		{
			return Math.Min(a, b);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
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

	/// <summary>
	/// The engine's player loop: the scenes in build order, each with the code that builds its
	/// objects, the loaded scene's objects and its running coroutines.
	/// </summary>
	public static class PlayerLoop
	{
		public const float FrameLength = 1f / 60;

		internal class Routine
		{
			public IEnumerator body;
			public double resumeAt;
		}

		internal static readonly List<KeyValuePair<string, Action>> scenes = new List<KeyValuePair<string, Action>>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Routine> routines = new List<Routine>();
		internal static int loaded = -1;
		internal static int pending = -1;
		// Scaled seconds since the run began; WaitForSeconds counts against it.
		static double clock;

		public static void Register(string name, Action build)
		{
			scenes.Add(new KeyValuePair<string, Action>(name, build));
		}

		/// <summary>
		/// Drops the last scene's objects and coroutines, builds the scene, then calls Awake and
		/// Start before its first frame.
		/// </summary>
		public static void Load(int index)
		{
			objects.Clear();
			routines.Clear();
			pending = -1;
			loaded = index;
			scenes[index].Value();
			Console.WriteLine("[scene] " + scenes[index].Key);
			Call("Awake", false);
			Call("Start", true);
		}

		public static void Frame()
		{
			clock += Time.deltaTime;
			if (Time.timeScale > 0)
			{
				Call("FixedUpdate", true);
			}
			Call("Update", true);
			foreach (Routine routine in routines.ToArray())
			{
				if (clock >= routine.resumeAt - 1e-6 && routines.Remove(routine))
				{
					Step(routine);
				}
			}
			if (pending >= 0)
			{
				Load(pending);
			}
		}

		// Runs the routine up to its next yield.
		internal static void Step(Routine routine)
		{
			if (routine.body.MoveNext())
			{
				routine.resumeAt = clock + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
				routines.Add(routine);
			}
		}

		// Calls the named method, private or public, on each behaviour of the active objects, as
		// Unity finds it by name.
		static void Call(string method, bool enabledOnly)
		{
			foreach (GameObject gameObject in objects.ToArray())
			{
				if (!gameObject.activeSelf)
				{
					continue;
				}
				foreach (Component component in gameObject.Components)
				{
					if (component is MonoBehaviour behaviour && (behaviour.enabled || !enabledOnly))
					{
						behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
					}
				}
			}
		}
	}
}
