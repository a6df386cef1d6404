// The player: does the Unity host's part for one screen. It loads the scene named on the command
// line, then reads the user's commands from standard input, one a line, and after each prints what
// the last frame drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// What each Unity scene holds: a GameObject named after the scene with an AudioSource and the
	/// screen's script.
	/// </summary>
	public static readonly Dictionary<string, Func<GameObject, MonoBehaviour>> Scenes = new Dictionary<string, Func<GameObject, MonoBehaviour>>
	{
		["HowToTalkIt"] = o => o.AddComponent<HowToTalkIt_Script>(),
		["Practice"] = o => o.AddComponent<Practice_Script>(),
		["Test"] = o => o.AddComponent<Test_Script>(),
		["Writing"] = o => o.AddComponent<Writing_Script>(),
	};

	/// <summary>
	/// Leaves the current level and loads the scene, running and printing its first frame.
	/// </summary>
	public static void Load(string scene)
	{
		Host.Unload();
		Host.Level = null;
		GameObject holder = new GameObject(scene);
		holder.AddComponent<AudioSource>();
		MonoBehaviour script = Scenes[scene](holder);
		script.GetType().GetField("FB_Skin").SetValue(script, new GUISkin());
		script.GetType().GetField("Normal_Skin").SetValue(script, new GUISkin());
		Host.Frame();
		Host.Drawn.ForEach(Host.Print);
	}

	/// <summary>
	/// Does one command line, then prints what the last frame drew, or the level asked for.
	/// </summary>
	public static void Command(string line)
	{
		string complaint = Run(line);
		if (complaint != null)
		{
			Console.WriteLine(complaint);
		}
		if (Host.Level == null)
		{
			Host.Drawn.ForEach(Host.Print);
		}
		else
		{
			Console.WriteLine("level: " + Host.Level);
		}
	}

	/// <summary>
	/// Does what one command line says; gives the complaint when it can't be done.
	/// </summary>
	static string Run(string line)
	{
		int space = line.IndexOf(' ');
		string command = space < 0 ? line : line.Substring(0, space);
		string argument = space < 0 ? string.Empty : line.Substring(space + 1);
		float number;
		bool numeric = float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
		switch (command)
		{
		case "click":
			return Host.Press(argument) ? null : "no button: " + argument;
		case "type":
			return Host.Type(argument) ? null : "no keyboard open";
		case "rate":
			return numeric && Host.Rate(number) ? null : "no scrollbar, or not a number: " + argument;
		case "drag":
			if (!numeric)
			{
				return "not a number: " + argument;
			}
			Host.Drag(new Vector2(Screen.width / 2, Screen.height / 2), number);
			return null;
		case "back":
			Host.Back();
			return null;
		case "pause":
			Host.Pause();
			return null;
		case "offline":
		case "online":
			Host.Network(command == "online");
			return null;
		case "wait":
			if (!numeric)
			{
				return "not a number: " + argument;
			}
			Host.Wait(number);
			return null;
		}
		return "unknown command: " + line;
	}

	public static int Main(string[] args)
	{
		if (args.Length != 1 || !Scenes.ContainsKey(args[0]))
		{
			Console.Error.WriteLine("usage: dotnet run -- SCENE, SCENE one of " + string.Join(", ", Scenes.Keys));
			return 2;
		}
		Load(args[0]);
		string line;
		while (Host.Level == null && (line = Console.ReadLine()) != null)
		{
			Command(line);
		}
		return 0;
	}
}
