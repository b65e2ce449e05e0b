// Stand-in for the Unity engine: input, time, sound, materials, settings and the application.
// What the engine would show outside is written to the console, one line each.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None,
		Escape,
	}

	/// <summary>
	/// Set by the host for each frame.
	/// </summary>
	public static class Input
	{
		public static KeyCode keyDown;
		public static KeyCode keyDownBefore;
		public static bool mouseButton0Down;
		public static Vector3 mousePosition;

		public static bool GetKey(KeyCode key) => key != KeyCode.None && key == keyDown;
		public static bool GetKeyDown(KeyCode key) => GetKey(key) && key != keyDownBefore;
		public static bool GetMouseButton(int button) => button == 0 && mouseButton0Down;
	}

	public static class Time
	{
		public static float deltaTime = 0.02f;
	}

	public class Material : Object
	{
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play()
		{
			Console.WriteLine("music plays: " + clip.name);
		}

		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound plays: " + clip.name);
		}
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit()
		{
			Console.WriteLine("application quits");
			quitting?.Invoke();
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("URL opened: " + url);
		}
	}

	/// <summary>
	/// Kept in memory for the run only.
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) => values.GetValueOrDefault(key);
		public static void SetInt(string key, int value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// The scene's objects in the order they were made, and those given to DontDestroyOnLoad.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GameObject> kept = new List<GameObject>();
		static string loading;

		/// <summary>
		/// The load happens when the host ends the frame.
		/// </summary>
		public static void LoadScene(string sceneName)
		{
			loading = sceneName;
		}

		/// <summary>
		/// Called by the host after each frame: when a scene was asked for, the objects not kept go
		/// and its name is returned for the host to build it; else null.
		/// </summary>
		public static string EndFrame()
		{
			string name = loading;
			loading = null;
			if (name != null)
			{
				objects.RemoveAll(o => !kept.Contains(o));
				Console.WriteLine("scene loaded: " + name);
			}
			return name;
		}
	}
}
