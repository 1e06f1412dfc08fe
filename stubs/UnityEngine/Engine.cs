// Stand-in for Unity's static services that the scripts call: Application (scenes, URLs, quit),
// PlayerPrefs (in memory), Debug, Time, Screen and Random. What they print goes to Host.Printed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>Takes effect at the end of the frame: the scene's objects go, the new scene is built.</summary>
		public static void LoadLevel(string name) => Host.pendingLoad = name;
		public static void LoadLevel(int index) => Host.pendingLoad = index;
		public static string loadedLevelName => Host.sceneName;
		public static int loadedLevel => Host.sceneIndex;

		/// <summary>There is no browser or store app here: the address is printed.</summary>
		public static void OpenURL(string url) => Host.Print("open " + url);

		public static void Quit()
		{
			Host.Print("quit");
			Host.QuitRequested = true;
		}
	}

	public static class PlayerPrefs
	{
		internal static readonly SortedDictionary<string, object> store = new SortedDictionary<string, object>(StringComparer.Ordinal);

		public static int GetInt(string key, int defaultValue = 0) => store.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static void SetInt(string key, int value) => store[key] = value;
		public static string GetString(string key, string defaultValue = "") => store.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static void SetString(string key, string value) => store[key] = value;
		public static void DeleteAll() => store.Clear();
	}

	public static class Debug
	{
		public static void Log(object message) => Host.Print(message?.ToString());
	}

	public static class Time
	{
		public static float deltaTime => Host.FrameStep;
	}

	public static class Screen
	{
		public static int width { get; internal set; } = 1600;
		public static int height { get; internal set; } = 900;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		/// <summary>The upper bound is excluded.</summary>
		public static int Range(int min, int max) => min < max ? random.Next(min, max) : min;
	}
}
