// Stand-in for the Android text-to-speech plugin: hands speech on to espeak-ng, writing one wav an
// utterance under speech/, and answers through SendMessage to the object named, as the plugin does.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

namespace UnityAndroidTTSPlugin
{
}

public class TTSManager
{
	public enum STREAM { Music }

	public class Locale
	{
		public string Name;
		public string Code;

		public Locale(string name, string code)
		{
			Name = name;
			Code = code;
		}
	}

	static float rate = 1;
	static string voice;

	/// <summary>
	/// Runs espeak-ng with the arguments, writing input to its standard input, and gives its output.
	/// </summary>
	static string Run(string input, params string[] arguments)
	{
		ProcessStartInfo start = new ProcessStartInfo("espeak-ng") { RedirectStandardInput = true, RedirectStandardOutput = true };
		foreach (string argument in arguments)
		{
			start.ArgumentList.Add(argument);
		}
		using (Process process = Process.Start(start))
		{
			process.StandardInput.Write(input);
			process.StandardInput.Close();
			string output = process.StandardOutput.ReadToEnd();
			process.WaitForExit();
			return output;
		}
	}

	public static void Initialize(string objectName, string method)
	{
		string answer;
		try
		{
			Run(string.Empty, "--version");
			answer = "0";
		}
		catch (Exception)
		{
			answer = "-1";
		}
		GameObject.Find(objectName).SendMessage(method, answer);
	}

	public static List<Locale> GetAvailableLanguages()
	{
		// Columns: Pty Language Age/Gender VoiceName File Other Languages, under a heading line.
		return Run(string.Empty, "--voices").Split('\n').Skip(1)
			.Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			.Where(columns => columns.Length >= 4)
			.Select(columns => new Locale(columns[3], columns[1])).ToList();
	}

	public static bool IsLanguageAvailable(Locale locale)
	{
		return GetAvailableLanguages().Any(v => v.Code == locale.Code || v.Code.StartsWith(locale.Code + "-"));
	}

	public static bool SetLanguage(Locale locale)
	{
		if (!IsLanguageAvailable(locale))
		{
			return false;
		}
		voice = locale.Code;
		return true;
	}

	public static void SetSpeechRate(float speechRate)
	{
		rate = speechRate;
	}

	/// <summary>
	/// Android's TextToSpeech queues or flushes by queue mode, applies volume and pan, and reports
	/// completion later on another thread; this stub ignores queue, stream, volume and pan and
	/// calls back before Speak returns.
	/// </summary>
	public static void Speak(string text, bool queue, STREAM stream, float volume, float pan, string objectName, string method, string id)
	{
		Directory.CreateDirectory("speech");
		List<string> arguments = new List<string> { "--stdin", "-w", Path.Combine("speech", id + ".wav"), "-s", ((int)Math.Round(175 * rate)).ToString(CultureInfo.InvariantCulture) };
		if (voice != null)
		{
			arguments.AddRange(new[] { "-v", voice });
		}
		Run(text, arguments.ToArray());
		Host.Print("tts: " + id + " \"" + text + "\" rate " + rate.ToString(CultureInfo.InvariantCulture));
		GameObject.Find(objectName).SendMessage(method, id);
	}

	public static void PlaySilence(long milliseconds, bool queue, string objectName, string method, string id)
	{
		Host.Print("tts: " + id + " silence " + milliseconds + " ms");
		GameObject.Find(objectName).SendMessage(method, id);
	}

	/// <summary>
	/// This only prints: speech goes to wav files, so nothing is playing that could be stopped.
	/// </summary>
	public static void Stop()
	{
		Host.Print("tts: stop");
	}

	public static void Shutdown()
	{
		Host.Print("tts: shutdown");
	}
}
