/*
 * Plays the Test screen through Session commands, answering right, then wrong, then skipping, and
 * reads the score label, the four choice buttons and the speech printed.
 */
using System.Linq;
using Xunit;

public class QuizTests
{
	[Fact]
	public void A_right_choice_scores_a_wrong_one_counts_and_skip_does_not()
	{
		Session user = new Session("Test");
		string sentence = Session.Spoken(user.Do("click simple_sentences", "wait 1")).Single();
		// The label counts right answers over answered items: 0 / 0 here, 1 / 1 after the right
		// choice, 1 / 2 after the wrong one, and SKIP leaves it unchanged.
		Assert.Equal(new[] { "0 / 0" }, Session.Shown("label: "));
		// The first four buttons drawn are taken to be the choices, and one of them must be the
		// sentence spoken.
		Assert.Contains(sentence, Session.Shown("button: ").Take(4));
		Assert.Equal(sentence, Session.Spoken(user.Do("click SPEAK")).Single());

		user.Do("click " + sentence, "wait 0.5");
		Assert.Equal(new[] { "PERFECT" }, Session.Shown("label: "));
		// Three seconds after the choice, the next item is spoken once and the score shows the
		// change.
		sentence = Session.Spoken(user.Do("wait 3")).Single();
		Assert.Equal(new[] { "1 / 1" }, Session.Shown("label: "));

		user.Do("click " + Session.Shown("button: ").Take(4).First(choice => choice != sentence), "wait 0.5");
		Assert.Equal(new[] { "SORRY" }, Session.Shown("label: "));
		sentence = Session.Spoken(user.Do("wait 3")).Single();
		Assert.Equal(new[] { "1 / 2" }, Session.Shown("label: "));

		Assert.NotEqual(sentence, Session.Spoken(user.Do("click SKIP", "wait 1")).Single());
		Assert.Equal(new[] { "1 / 2" }, Session.Shown("label: "));
	}

	[Theory]
	[InlineData("simple_qa", "Text/Cat1/")]
	[InlineData("advanced_qa", "Text/Cat2/")]
	public void The_answer_to_the_question_spoken_scores(string mode, string folder)
	{
		Session user = new Session("Test");
		string question = Session.Spoken(user.Do("click " + mode, "wait 1")).Single();
		string answer = Session.AnswerTo(folder, question);
		string[] choices = Session.Shown("button: ").Take(4).ToArray();
		Assert.Equal(4, choices.Distinct().Count());
		Assert.Contains(answer, choices);
		Assert.Equal(question, Session.Spoken(user.Do("click question")).Single());

		user.Do("click " + answer, "wait 0.5");
		Assert.Equal(new[] { "PERFECT" }, Session.Shown("label: "));
		string next = Session.Spoken(user.Do("wait 3")).Single();
		Assert.Equal(new[] { "1 / 1" }, Session.Shown("label: "));
		Assert.NotEqual(question, next);
	}
}
