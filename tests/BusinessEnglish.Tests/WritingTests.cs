/*
 * Drives the Writing screen, where one sentence is spoken and the user types what they heard.
 * CHECK then shows the correct sentence in the first box and the typed one in the second. The
 * button row changes with that flow. CHECK takes SKIP's place only once the typed text is
 * non-empty. After checking, INPUT is gone and NEXT stands where CHECK was.
 */
using System.Linq;
using Xunit;

public class WritingTests
{
	[Fact]
	public void What_was_typed_is_checked_against_the_sentence_spoken()
	{
		Session user = new Session("Writing");
		// Single requires that exactly one sentence is spoken on entry. SPEAK must repeat that
		// same sentence.
		string spoken = Session.Spoken(user.Do("click PRAC. WRITING")).Single();
		Assert.Equal(spoken, Session.Spoken(user.Do("click SPEAK")).Single());

		user.Do("click INPUT", "type Hello there", "click CHECK");
		Assert.Equal(new[] { "CORRECT SENTENCE\n" + spoken, "YOUR SENTENCE\nHello there" }, Session.Shown("box: "));

		Assert.Single(Session.Spoken(user.Do("click NEXT")));
		// NEXT puts the placeholder back in the second box.
		Assert.Equal("Your sentence will be here.", Session.Shown("box: ")[1]);
		string[] skipped = Enumerable.Range(0, 4).Select(i => Session.Spoken(user.Do("click SKIP")).Single()).ToArray();
		// Only requires at least two distinct sentences among the first and four skipped ones.
		// Repeats are allowed.
		Assert.True(skipped.Append(spoken).Distinct().Count() > 1);
	}

	[Fact]
	public void Check_needs_a_typed_text_and_input_goes_once_the_sentence_is_shown()
	{
		Session user = new Session("Writing");
		user.Do("click PRAC. WRITING");
		Assert.Equal(new[] { "STOP", "SKIP", "INPUT", "SPEAK" }, Session.Shown("button: "));
		// An empty typed text keeps SKIP rather than CHECK.
		user.Do("click INPUT", "type");
		Assert.Equal(new[] { "STOP", "SKIP", "INPUT", "SPEAK" }, Session.Shown("button: "));
		user.Do("click INPUT", "type Hello");
		Assert.Equal(new[] { "STOP", "CHECK", "INPUT", "SPEAK" }, Session.Shown("button: "));
		user.Do("click CHECK");
		Assert.Equal(new[] { "STOP", "NEXT", "SPEAK" }, Session.Shown("button: "));
	}

	[Fact]
	public void Offline_the_connection_notice_is_shown_and_nothing_is_spoken()
	{
		Session user = new Session("Writing");
		user.Do("click PRAC. WRITING", "click INPUT", "type Hello", "offline");
		// Offline, the notice takes the typed text's place under the YOUR SENTENCE label. Going
		// online restores the typed text and the CHECK button.
		Assert.StartsWith("YOUR SENTENCE\nApplication can not speak without internet connection.", Session.Shown("box: ")[1]);
		Assert.DoesNotContain("tts:", user.Do("click SPEAK"));
		user.Do("online");
		Assert.Equal("YOUR SENTENCE\nHello", Session.Shown("box: ")[1]);
		Assert.Contains("CHECK", Session.Shown("button: "));
	}

	[Fact]
	public void Request_feature_opens_its_page()
	{
		Assert.Contains("url: http://support.example/contact.html", new Session("Writing").Do("click REQUEST FEATURE"));
	}
}
