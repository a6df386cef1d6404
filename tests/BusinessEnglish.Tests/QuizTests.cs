using System;
using System.Linq;
using Xunit;

public class QuizTests
{
	[Theory]
	[InlineData("simple_qa", "Text/Cat1/")]
	[InlineData("advanced_qa", "Text/Cat2/")]
	public void The_answer_to_the_question_spoken_scores(string mode, string folder)
	{
		string[] questions = Session.Lines(folder + "q");
		string[] answers = Session.Lines(folder + "a");
		Session user = new Session("Test");
		string question = Session.Spoken(user.Do("click " + mode, "wait 1")).Single();
		string answer = answers[Array.IndexOf(questions, question)];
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
