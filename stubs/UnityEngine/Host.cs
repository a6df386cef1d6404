// Stand-in for the Unity engine's player loop: runs the frames of the live scripts on its own
// clock of 0.1 s a frame, and passes a user's taps, typing, drags and keys to them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<(MonoBehaviour owner, IEnumerator routine, long due)> routines = new List<(MonoBehaviour, IEnumerator, long)>();
		static long now;
		internal static string pressed;
		internal static float? rate;

		/// <summary>
		/// What the last frame drew, one line a control.
		/// </summary>
		public static readonly List<string> Drawn = new List<string>();

		/// <summary>
		/// The level asked for by Application.LoadLevel; the current one is left at the end of
		/// that frame.
		/// </summary>
		public static string Level;

		public static void Print(string line)
		{
			Console.WriteLine(line.Replace("\n", "\\n"));
		}

		static List<MonoBehaviour> Scripts()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		/// <summary>
		/// Calls a script's method by name, printing what it throws, as Unity logs it.
		/// </summary>
		internal static void Call(object target, string method, params object[] args)
		{
			MethodInfo info = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
			try
			{
				info?.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
			}
		}

		static void Fail(Exception e)
		{
			Print("exception: " + e.GetType().Name + ": " + e.Message);
		}

		internal static void Step(MonoBehaviour owner, IEnumerator routine)
		{
			try
			{
				if (routine.MoveNext())
				{
					WaitForSeconds wait = routine.Current as WaitForSeconds;
					routines.Add((owner, routine, now + (wait == null ? 0 : wait.milliseconds)));
				}
			}
			catch (Exception e)
			{
				Fail(e);
			}
		}

		/// <summary>
		/// One frame: Start for new scripts, Update, due coroutines, then OnGUI; the level asked
		/// for is left at its end.
		/// </summary>
		public static void Frame()
		{
			now += 100;
			foreach (MonoBehaviour script in Scripts().Where(s => started.Add(s)))
			{
				Call(script, "Start");
			}
			foreach (MonoBehaviour script in Scripts())
			{
				Call(script, "Update");
			}
			foreach (var entry in routines.Where(r => r.due <= now).ToList())
			{
				routines.Remove(entry);
				Step(entry.owner, entry.routine);
			}
			Drawn.Clear();
			foreach (MonoBehaviour script in Scripts())
			{
				Call(script, "OnGUI");
			}
			TouchScreenKeyboard keyboard = TouchScreenKeyboard.current;
			if (keyboard != null && keyboard.active && !keyboard.done)
			{
				Drawn.Add("keyboard: " + keyboard.text);
			}
			Input.escape = false;
			Input.touch = null;
			pressed = null;
			rate = null;
			if (Level != null)
			{
				Unload();
			}
		}

		/// <summary>
		/// Leaves the level: its scripts get OnDestroy and all its objects go.
		/// </summary>
		public static void Unload()
		{
			foreach (MonoBehaviour script in Scripts())
			{
				Call(script, "OnDestroy");
			}
			objects.Clear();
			started.Clear();
			routines.Clear();
			TouchScreenKeyboard.current = null;
		}

		public static void Wait(float seconds)
		{
			for (long time = 0; time < (long)Math.Round(seconds * 1000) && Level == null; time += 100)
			{
				Frame();
			}
		}

		/// <summary>
		/// Taps the button with that label or texture name, and lets one more frame show what it
		/// did; false, and nothing happens, when the last frame drew no such button.
		/// </summary>
		public static bool Press(string label)
		{
			if (!Drawn.Contains("button: " + label))
			{
				return false;
			}
			pressed = label;
			Frame();
			Wait(0.1f);
			return true;
		}

		/// <summary>
		/// Types the text into the open keyboard and taps Done, then lets one more frame show what
		/// it did; false when no keyboard is open.
		/// </summary>
		public static bool Type(string text)
		{
			TouchScreenKeyboard keyboard = TouchScreenKeyboard.current;
			if (keyboard == null || !keyboard.active)
			{
				return false;
			}
			keyboard.text = text;
			keyboard.done = true;
			Frame();
			keyboard.active = false;
			Wait(0.1f);
			return true;
		}

		public static bool Rate(float value)
		{
			if (!Drawn.Any(line => line.StartsWith("scrollbar: ")))
			{
				return false;
			}
			rate = value;
			Frame();
			return true;
		}

		/// <summary>
		/// A finger at that point moves dy pixels upward during one frame.
		/// </summary>
		public static void Drag(Vector2 position, float dy)
		{
			Input.touch = new Touch(position, new Vector2(0, dy), TouchPhase.Moved);
			Frame();
		}

		public static void Back()
		{
			Input.escape = true;
			Frame();
		}

		/// <summary>
		/// The app goes to the background and comes back.
		/// </summary>
		public static void Pause()
		{
			foreach (MonoBehaviour script in Scripts())
			{
				Call(script, "OnApplicationPause", true);
				Call(script, "OnApplicationPause", false);
			}
			Frame();
		}

		public static void Network(bool online)
		{
			Application.reachability = online ? NetworkReachability.ReachableViaLocalAreaNetwork : NetworkReachability.NotReachable;
			Frame();
		}
	}
}
