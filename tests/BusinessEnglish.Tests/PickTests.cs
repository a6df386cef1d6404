/*
 * Drives the Practice and Test scripts directly by reflection, through Session's static helpers,
 * instead of by clicks. Loaded builds the scene, fills one list the way its button would and
 * reports its length. Each test then makes every index the current item in turn, calls
 * random_phrase, and checks what it picked. Each index is tried twenty times, so a pick that only
 * sometimes goes wrong has many chances to show.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules behind NEXT and SKIP: which item comes next, and Test's wrong choices.
/// </summary>
public class PickTests
{
	/// <summary>
	/// Loads a list as its button does: "load_data", "load_data_long" or the Q&A category 1 or 2.
	/// </summary>
	static MonoBehaviour Loaded(string scene, string list, out int count)
	{
		// The Session object is dropped because loading the scene into the static host is all that
		// is needed; Script then finds the scene's object by the scene's name.
		new Session(scene);
		MonoBehaviour script = Session.Script(scene);
		// "load_data_long" also starts with "load_data", so both call the method of that name and
		// count phrases; only "1" and "2" go through load_cat.
		if (list.StartsWith("load_data"))
		{
			Session.Call(script, list);
			count = ((string[])Session.Field(script, "phrases")).Length;
		}
		else
		{
			Session.SetField(script, "is_qa", true);
			Session.Call(script, "load_cat", int.Parse(list));
			count = ((List<string>)Session.Field(script, "en_sentences")).Count;
		}
		return script;
	}

	[Theory]
	[InlineData("Practice", "load_data")]
	[InlineData("Practice", "load_data_long")]
	[InlineData("Practice", "1")]
	[InlineData("Practice", "2")]
	[InlineData("Test", "load_data")]
	[InlineData("Test", "load_data_long")]
	[InlineData("Test", "1")]
	[InlineData("Test", "2")]
	public void The_next_pick_is_another_item_of_the_list(string scene, string list)
	{
		MonoBehaviour script = Loaded(scene, list, out int count);
		// For a list of 40 items this makes 800 calls, with each index set as current twenty
		// times.
		for (int current = 0; current < count * 20; current++)
		{
			Session.SetField(script, "current_correct_phrase", current % count);
			Session.Call(script, "random_phrase");
			int next = (int)Session.Field(script, "current_correct_phrase");
			Assert.NotEqual(current % count, next);
			Assert.InRange(next, 0, count - 1);
		}
	}

	[Theory]
	[InlineData("load_data")]
	[InlineData("load_data_long")]
	[InlineData("1")]
	[InlineData("2")]
	public void The_three_wrong_choices_are_distinct_other_items_of_the_list(string list)
	{
		MonoBehaviour script = Loaded("Test", list, out int count);
		for (int current = 0; current < count * 20; current++)
		{
			Session.SetField(script, "current_correct_phrase", current % count);
			Session.Call(script, "random_phrase");
			int right = (int)Session.Field(script, "current_correct_phrase");
			int[] wrong = (int[])Session.Field(script, "current_wrong_phrases");
			Assert.Equal(3, wrong.Distinct().Count());
			Assert.DoesNotContain(right, wrong);
			Assert.All(wrong, index => Assert.InRange(index, 0, count - 1));
			Assert.InRange((int)Session.Field(script, "current_correct_pos"), 0, 3);
		}
	}
}
