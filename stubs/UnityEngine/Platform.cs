// Stand-in for the Unity engine: input, application, saved values, random numbers, time and log.
// The host sets the keys held, the touches of a frame, the platform and the system language.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape = 27 }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		public static Touch[] touches = new Touch[0];
		public static List<KeyCode> keys = new List<KeyCode>();

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index) { return touches[index]; }

		public static bool GetKey(KeyCode key) { return keys.Contains(key); }
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public enum SystemLanguage { Chinese, English, Japanese, Korean, Russian }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static SystemLanguage systemLanguage = SystemLanguage.English;
		public static int targetFrameRate;

		// Records the request; the host keeps running.
		public static void Quit() { Debug.Log("Application.Quit requested"); }
	}

	// Kept in memory only.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) { values[key] = value; }

		public static void DeleteAll() { values.Clear(); }
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		// max is exclusive.
		public static int Range(int min, int max) { return random.Next(min, max); }
	}

	public static class Time
	{
		public static float deltaTime = 1f / 60;
	}

	public static class Debug
	{
		public static void Log(object message) { System.Console.WriteLine(message); }

		public static void LogError(object message) { System.Console.WriteLine("Error: " + message); }
	}
}
