/*
 * Runs the same checks against each of the four scenes through Session: leaving by STOP or the
 * back key, the ad calls made on load, scrolling by drag, speech stopping on pause, and how the
 * scripts take the plugin's answer to Initialize.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// What every screen does alike.
/// </summary>
public class ScreenTests
{
	[Theory]
	[InlineData("HowToTalkIt", "SPEAK FLUENTLY")]
	[InlineData("Practice", "simple_sentences")]
	[InlineData("Test", "simple_sentences")]
	[InlineData("Writing", "PRAC. WRITING")]
	public void Stop_and_back_leave_for_the_main_menu(string scene, string start)
	{
		// The output ends with the banner and speech being shut down, followed by the level line
		// that Program prints once Host.Level is set; a bare back key must end the same way.
		string left = new Session(scene).Do("click " + start, "click STOP");
		Assert.EndsWith("ads: banner closed\ntts: shutdown\nlevel: Monetization\n", left);
		Assert.False(Call_StartApp_Ads.ad_called);
		Assert.EndsWith("ads: banner closed\ntts: shutdown\nlevel: Monetization\n", new Session(scene).Do("back"));
	}

	[Theory]
	[InlineData("HowToTalkIt", 5)]
	[InlineData("Practice", 3)]
	[InlineData("Test", 4)]
	[InlineData("Writing", 5)]
	public void The_banner_is_asked_for_once_and_the_interstitial_with_the_screens_level(string scene, int level)
	{
		Session user = new Session(scene);
		Assert.Contains("ads: interstitial for level " + level + "\n", user.Start);
		Assert.Single(Regex.Matches(user.Start, "ads: banner shown"));
		// The next ten frames make no ad call, so both calls come only from loading.
		Assert.DoesNotContain("ads:", user.Do("wait 1"));
	}

	[Theory]
	[InlineData("HowToTalkIt")]
	[InlineData("Practice")]
	[InlineData("Test")]
	[InlineData("Writing")]
	public void A_drag_over_the_information_scrolls_it_one_and_a_half_times_as_far(string scene)
	{
		// A drag of 100 px at the screen centre moves the scroll view's y by 150.
		new Session(scene).Do("drag 100");
		Assert.Equal(new[] { "0,150" }, Session.Shown("scroll: "));
		// Drags at x 864, at y 240 and at y 1560 on the 1080 by 1920 screen leave the scroll at
		// 150, so those points fall outside the area that scrolls.
		Host.Drag(new Vector2(Screen.width * 4 / 5, Screen.height / 2), 100);
		Host.Drag(new Vector2(Screen.width / 2, Screen.height / 8), 100);
		Host.Drag(new Vector2(Screen.width / 2, Screen.height * 6.5f / 8), 100);
		Assert.Equal(new[] { "0,150" }, Session.Shown("scroll: "));
	}

	[Theory]
	[InlineData("HowToTalkIt")]
	[InlineData("Practice")]
	[InlineData("Test")]
	[InlineData("Writing")]
	public void Going_to_the_background_stops_speech(string scene)
	{
		Assert.StartsWith("tts: stop\n", new Session(scene).Do("pause"));
	}

	[Theory]
	[InlineData("HowToTalkIt")]
	[InlineData("Practice")]
	[InlineData("Test")]
	[InlineData("Writing")]
	public void The_plugins_answer_fills_the_voice_names_or_flags_the_error(string scene)
	{
		new Session(scene);
		Assert.Equal(TTSManager.GetAvailableLanguages().Select(voice => voice.Name), (string[])Session.Field(Session.Script(scene), "_localeStrings"));
		Assert.False((bool)Session.Field(Session.Script(scene), "_initializeError"));

		string path = Environment.GetEnvironmentVariable("PATH");
		// With an empty PATH, espeak-ng can't be started by name, so the stub's Initialize answers
		// "-1"; PATH is restored in finally so later tests can find it.
		Environment.SetEnvironmentVariable("PATH", string.Empty);
		try
		{
			new Session(scene);
		}
		finally
		{
			Environment.SetEnvironmentVariable("PATH", path);
		}
		Assert.True((bool)Session.Field(Session.Script(scene), "_initializeError"));
		Assert.Null(Session.Field(Session.Script(scene), "_localeStrings"));
	}
}
