using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 11: the HUD and the small helpers, one case each.
/// </summary>
public class HelperTests : Reset
{
	[Fact]
	public void LolShowsStarsOutOf120()
	{
		var counter = Text("stars");
		counter.gameObject.AddComponent<lol>();
		stars.now = 37;
		Frames(1);
		Assert.Equal("37/120", counter.text);
	}
}
