// Stand-in for the Unity engine, which is not rebuilt here: time, prefs, the application and its
// scenes. There are no scene files: a load records the scene's name and writes it on the console.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float fixedDeltaTime { get { return 0.02f; } }
		public static float time { get; internal set; }
		public static float timeScale = 1;
	}

	/// <summary>
	/// Kept in memory, across scene loads.
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> values = new Dictionary<string, int> ();

		public static void SetInt (string key, int value)
		{
			values [key] = value;
		}

		public static int GetInt (string key)
		{
			return values.TryGetValue (key, out int value) ? value : 0;
		}
	}

	public static class Application
	{
		static readonly string dataPath = Path.Combine (Path.GetTempPath (), "lifter-game-data");

		public static string loadedLevelName { get { return SceneManagement.SceneManager.GetActiveScene ().name; } }

		/// <summary>
		/// The scripts run as the player on the phone, never in the editor.
		/// </summary>
		public static bool isEditor { get { return false; } }

		public static string persistentDataPath {
			get {
				Directory.CreateDirectory (dataPath);
				return dataPath;
			}
		}

		public static void LoadLevel (string name)
		{
			SceneManagement.SceneManager.LoadScene (name);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("url: " + url);
		}

		public static void Quit ()
		{
			Console.WriteLine ("the game quit");
		}
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		internal static string active = "";

		public static void LoadScene (string name)
		{
			active = name;
			Console.WriteLine ("scene: " + name);
		}

		public static Scene GetActiveScene ()
		{
			return new Scene { name = active };
		}
	}
}
