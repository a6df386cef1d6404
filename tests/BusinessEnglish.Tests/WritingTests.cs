using System.Linq;
using Xunit;

public class WritingTests
{
	[Fact]
	public void What_was_typed_is_checked_against_the_sentence_spoken()
	{
		Session user = new Session("Writing");
		string spoken = Session.Spoken(user.Do("click PRAC. WRITING")).Single();
		Assert.Equal(spoken, Session.Spoken(user.Do("click SPEAK")).Single());

		user.Do("click INPUT", "type Hello there", "click CHECK");
		Assert.Equal(new[] { "CORRECT SENTENCE\n" + spoken, "YOUR SENTENCE\nHello there" }, Session.Shown("box: "));

		Assert.Single(Session.Spoken(user.Do("click NEXT")));
		Assert.Equal("Your sentence will be here.", Session.Shown("box: ")[1]);
		Assert.Single(Session.Spoken(user.Do("click SKIP")));
	}
}
