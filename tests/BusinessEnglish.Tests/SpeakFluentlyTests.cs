using System.IO;
using System.Text.RegularExpressions;
using Xunit;

public class SpeakFluentlyTests
{
	const string Prompt = "Touch INPUT button to type or paste your vocabulary or sentence first.";

	[Fact]
	public void Typed_text_is_spoken_the_chosen_number_of_times_at_the_scrollbar_rate()
	{
		Session user = new Session("HowToTalkIt");
		user.Do("click SPEAK FLUENTLY", "click INPUT", "type Hello there", "rate 0.7", "click SPEAK_1");
		Assert.Contains("Hello there", Session.Shown("box: "));
		Assert.Contains("SPEAK_2", Session.Shown("button: "));

		string said = user.Do("click SPEAK");
		Assert.Equal(new[] { "Hello there", "Hello there" }, Session.Spoken(said));
		Assert.Equal(2, Regex.Matches(said, "silence 600 ms").Count);
		Assert.Equal(2, Regex.Matches(said, "rate 0.7\n").Count);
		foreach (Match id in Regex.Matches(said, "tts: (speech_\\d+) \""))
		{
			Assert.True(File.Exists(Path.Combine("speech", id.Groups[1].Value + ".wav")));
		}

		user.Do("click INPUT", "type");
		Assert.Contains(Prompt, Session.Shown("box: "));
		Assert.DoesNotContain("tts:", user.Do("click SPEAK"));
	}
}
