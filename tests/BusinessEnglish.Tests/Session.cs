using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The engine stand-in is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A user at the player's prompt: loads a scene and types commands, each giving what it printed.
/// </summary>
public class Session
{
	public readonly string Start;

	public Session(string scene)
	{
		Start = Capture(() => Program.Load(scene));
	}

	public string Do(params string[] commands)
	{
		return Capture(() => Array.ForEach(commands, Program.Command));
	}

	static string Capture(Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.DoesNotContain("exception:", output.ToString());
		Assert.DoesNotContain("warning:", output.ToString());
		return output.ToString();
	}

	/// <summary>
	/// The texts spoken, in order.
	/// </summary>
	public static List<string> Spoken(string output)
	{
		return Regex.Matches(output, "^tts: speech_\\d+ \"(.*)\" rate", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
	}

	/// <summary>
	/// What the last frame drew with that prefix, the prefix cut off.
	/// </summary>
	public static List<string> Shown(string prefix)
	{
		return Host.Drawn.Where(l => l.StartsWith(prefix)).Select(l => l.Substring(prefix.Length)).ToList();
	}

	/// <summary>
	/// The answer on the same line of FOLDERa.txt as the question on FOLDERq.txt, the files the
	/// screens load.
	/// </summary>
	public static string AnswerTo(string folder, string question)
	{
		string[] questions = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", folder + "q.txt")).Split('\n');
		return File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Resources", folder + "a.txt")).Split('\n')[Array.IndexOf(questions, question)];
	}

	/// <summary>
	/// The screen's script in the scene loaded, and its fields and methods, private or not.
	/// </summary>
	public static MonoBehaviour Script(string scene)
	{
		return GameObject.Find(scene).GetComponent<MonoBehaviour>();
	}

	public static object Field(object script, string name)
	{
		return script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(script);
	}

	public static void SetField(object script, string name, object value)
	{
		script.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(script, value);
	}

	public static void Call(object script, string name, params object[] args)
	{
		script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, args);
	}
}
