/*
 * Plays the Practice screen as a user would, through Session commands, and compares the boxes of
 * the last frame with the speech the stub printed.
 */
using System.Linq;
using Xunit;

public class PracticeTests
{
	[Fact]
	public void A_sentence_is_shown_then_spoken_and_next_gives_another()
	{
		Session user = new Session("Practice");
		// Clicking the mode speaks nothing yet; the sentence is spoken within the next 0.5 s,
		// which is five frames of 0.1 s.
		Assert.DoesNotContain("tts:", user.Do("click simple_sentences"));
		string sentence = Session.Shown("box: ").Single();
		Assert.Equal(new[] { sentence }, Session.Spoken(user.Do("wait 0.5")));
		Assert.Equal(new[] { sentence }, Session.Spoken(user.Do("click SPEAK")));

		user.Do("click NEXT");
		string next = Session.Shown("box: ").Single();
		Assert.NotEqual(sentence, next);
		Assert.Equal(new[] { next }, Session.Spoken(user.Do("wait 0.5")));
	}

	[Theory]
	[InlineData("simple_qa", "Text_Practice/Cat1/")]
	[InlineData("advanced_qa", "Text_Practice/Cat2/")]
	public void A_question_and_its_answer_are_shown_and_spoken_on_demand(string mode, string folder)
	{
		Session user = new Session("Practice");
		user.Do("click " + mode);
		string question = Session.Shown("box: ")[0];
		// The second box must be the answer on the same line of the Text_Practice files as the
		// question in the first box.
		Assert.Equal(Session.AnswerTo(folder, question), Session.Shown("box: ")[1]);

		Assert.Equal(new[] { question }, Session.Spoken(user.Do("click q")));
		Assert.Equal(new[] { Session.Shown("box: ")[1] }, Session.Spoken(user.Do("click a")));

		user.Do("click NEXT");
		string next = Session.Shown("box: ")[0];
		Assert.NotEqual(question, next);
		Assert.Equal(Session.AnswerTo(folder, next), Session.Shown("box: ")[1]);
	}
}
