// Stand-in for the Unity engine: screen, resources, log, input, application and random numbers,
// on a phone held upright.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Screen
	{
		public static int width
		{
			get { return 1080; }
		}

		public static int height
		{
			get { return 1920; }
		}
	}

	public static class Resources
	{
		/// <summary>
		/// Resources/PATH.png gives a Texture named after the file, Resources/PATH.txt a TextAsset;
		/// nothing found gives null.
		/// </summary>
		public static Object Load(string path)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path);
			if (File.Exists(file + ".png"))
			{
				return new Texture { name = Path.GetFileName(file) };
			}
			if (File.Exists(file + ".txt"))
			{
				return new TextAsset { name = Path.GetFileName(file), text = File.ReadAllText(file + ".txt") };
			}
			return null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Host.Print("log: " + message);
		}
	}

	public static class Input
	{
		internal static bool escape;
		internal static Touch? touch;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == KeyCode.Escape && escape;
		}

		public static int touchCount
		{
			get { return touch == null ? 0 : 1; }
		}

		public static Touch GetTouch(int index)
		{
			return touch.Value;
		}
	}

	public static class Application
	{
		internal static NetworkReachability reachability = NetworkReachability.ReachableViaLocalAreaNetwork;

		public static NetworkReachability internetReachability
		{
			get { return reachability; }
		}

		/// <summary>
		/// Takes effect at the end of the frame, when the host leaves the level.
		/// </summary>
		public static void LoadLevel(string name)
		{
			Host.Level = name;
		}

		public static void OpenURL(string url)
		{
			Host.Print("url: " + url);
		}
	}

	public static class Random
	{
		static readonly System.Random generator = new System.Random();

		/// <summary>
		/// From min up to but not including max; min when max is not above min.
		/// </summary>
		public static int Range(int min, int max)
		{
			return max > min ? generator.Next(min, max) : min;
		}
	}

	public class TouchScreenKeyboard
	{
		internal static TouchScreenKeyboard current;

		public string text { get; set; }
		public bool active { get; set; }
		public bool done { get; internal set; }

		public static TouchScreenKeyboard Open(string text)
		{
			current = new TouchScreenKeyboard { text = text, active = true };
			return current;
		}
	}
}
