/*
 * Drives the HowToTalkIt screen through a Session and checks the trace each action returns: "tts:"
 * lines for speech, "box: " and "button: " for what is shown, and "url:" for opened pages. Each
 * entry is spoken as a 600 ms silence followed by the text, repeated as many times as the SPEAK_n
 * button shows. Clicking that button steps the count 1, 2, 3 and then back to 1. Typed text, a
 * chosen rate and going offline or online change what is shown and spoken.
 */
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class SpeakFluentlyTests
{
	const string Prompt = "Touch INPUT button to type or paste your vocabulary or sentence first.";

	[Fact]
	public void A_random_entry_is_spoken_as_many_times_as_the_speak_button_says()
	{
		Session user = new Session("HowToTalkIt");
		user.Do("click SPEAK FLUENTLY");
		string[] vocas = (string[])Session.Field(Session.Script("HowToTalkIt"), "vocas");
		string[] phrases = (string[])Session.Field(Session.Script("HowToTalkIt"), "phrases");

		// Each tuple pairs a button with the array its entry must come from and the count in
		// force. Clicking SPEAK_n after each pass moves the count from 1 to 2 to 3.
		foreach ((string button, string[] list, int times) in new[] { ("VOCABULARY", vocas, 1), ("SENTENCES", phrases, 2), ("VOCABULARY", vocas, 3) })
		{
			string said = user.Do("click " + button);
			string entry = Session.Shown("box: ")[0];
			Assert.Contains(entry, list);
			// Captures either the pause or the quoted text of each speech line, so with times 2
			// the turns are silence, "x" rate, silence, "x" rate.
			string[] turns = Regex.Matches(said, "^tts: speech_\\d+ (silence 600 ms|\"(.*)\" rate)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();
			Assert.Equal(Enumerable.Repeat(new[] { "silence 600 ms", "\"" + entry + "\" rate" }, times).SelectMany(t => t), turns);
			user.Do("click SPEAK_" + times);
		}
		// After SPEAK_3 the count has wrapped back to 1.
		Assert.Contains("SPEAK_1", Session.Shown("button: "));
	}

	[Fact]
	public void Typed_text_is_spoken_the_chosen_number_of_times_at_the_scrollbar_rate()
	{
		Session user = new Session("HowToTalkIt");
		// Clicking SPEAK_1 raises the count to 2 before anything is spoken.
		user.Do("click SPEAK FLUENTLY", "click INPUT", "type Hello there", "rate 0.7", "click SPEAK_1");
		Assert.Contains("Hello there", Session.Shown("box: "));
		Assert.Contains("SPEAK_2", Session.Shown("button: "));

		string said = user.Do("click SPEAK");
		Assert.Equal(new[] { "Hello there", "Hello there" }, Session.Spoken(said));
		Assert.Equal(2, Regex.Matches(said, "silence 600 ms").Count);
		// The trailing "\n" makes sure the rate is exactly 0.7, so a value such as 0.75 does not
		// match.
		Assert.Equal(2, Regex.Matches(said, "rate 0.7\n").Count);
		// Each spoken speech id must have its matching .wav file in the speech folder.
		foreach (Match id in Regex.Matches(said, "tts: (speech_\\d+) \""))
		{
			Assert.True(File.Exists(Path.Combine("speech", id.Groups[1].Value + ".wav")));
		}

		// Typing nothing brings the prompt back, and SPEAK then produces no speech.
		user.Do("click INPUT", "type");
		Assert.Contains(Prompt, Session.Shown("box: "));
		Assert.DoesNotContain("tts:", user.Do("click SPEAK"));
	}

	[Fact]
	public void Offline_the_connection_notice_is_shown_and_nothing_is_spoken()
	{
		Session user = new Session("HowToTalkIt");
		user.Do("click SPEAK FLUENTLY", "click INPUT", "type Good morning", "offline");
		Assert.StartsWith("Application can not speak without internet connection.", Session.Shown("box: ")[0]);
		Assert.DoesNotContain("tts:", user.Do("click VOCABULARY", "click SENTENCES", "click SPEAK"));
		user.Do("online");
		// Going online again restores the typed text in place of the notice.
		Assert.Equal("Good morning", Session.Shown("box: ")[0]);
	}

	[Fact]
	public void Request_feature_and_like_open_their_pages()
	{
		Session user = new Session("HowToTalkIt");
		Assert.Contains("url: http://business-english.example/contact.html", user.Do("click REQUEST FEATURE"));
		user.Do("click SPEAK FLUENTLY");
		Assert.Contains("url: https://www.facebook.com/businessenglishpage", user.Do("click LIKE"));
	}
}
