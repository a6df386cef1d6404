/*
 * Reads the tips class by reflection to check its eight sets, 0 to 7. For each set, init_Tip_n
 * fills the p{n}_ arrays. Their four arrays must all be p{n}_length long. Sets 0 to 5 hold
 * numbered samples with clip names, and sets 6 and 7 hold only empty strings.
 */
using Xunit;

public class TipsTests
{
	/// <summary>
	/// Builds the static field name, so set 2 with part "sounds" reads p2_sounds.
	/// </summary>
	static string[] Set(int set, string part)
	{
		return (string[])typeof(tips).GetField("p" + set + "_" + part).GetValue(null);
	}

	[Fact]
	public void Each_set_holds_its_dialogues_in_sample_order_with_their_clip_names()
	{
		Assert.Equal(new[] { "FINANCE", "PERSONNEL", "PLANNING", "PURCHASE", "CUSTOMERS", "MARKETING" }, tips.parts);
		for (int set = 0; set < 8; set++)
		{
			// The init method runs before the set's length and arrays are read.
			typeof(tips).GetMethod("init_Tip_" + set).Invoke(null, null);
			int length = (int)typeof(tips).GetField("p" + set + "_length").GetValue(null);
			foreach (string part in new[] { "subtitles", "tips", "details", "sounds" })
			{
				Assert.Equal(length, Set(set, part).Length);
			}
			for (int index = 0; index < length; index++)
			{
				if (set < 6)
				{
					// Index 0 must begin "SAMPLE 1" followed by a blank line.
					Assert.StartsWith("SAMPLE " + (index + 1) + "\n\n", Set(set, "tips")[index]);
					// Clip names follow set and index, so set 3 index 4 is "p3_4".
					Assert.Equal("p" + set + "_" + index, Set(set, "sounds")[index]);
					Assert.NotEmpty(Set(set, "subtitles")[index]);
					Assert.NotEmpty(Set(set, "details")[index]);
				}
				else
				{
					Assert.Equal(new[] { string.Empty, string.Empty, string.Empty, string.Empty }, new[] { Set(set, "subtitles")[index], Set(set, "tips")[index], Set(set, "details")[index], Set(set, "sounds")[index] });
				}
			}
		}
	}
}
