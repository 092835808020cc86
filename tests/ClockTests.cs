/*
 * Tests the level clock on the Level scene. One long frame shows how the count falls and how it is
 * printed. A clock started just above zero shows the time-out stopping play and spawning fail
 * once.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 4: the level clock and the time-out.
/// </summary>
public class ClockTests : Reset
{
	[Fact]
	public void ClockCountsDownAndShowsMinutesAndSeconds()
	{
		Level();
		var clock = GameObject.Find("Time").GetComponent<stoptime>();
		clock.nowtime = 126;
		// A single frame of a full second: 126 falls to 125 and tim to 1, and 125 s prints as
		// 02:05.
		Application.Frame(1);
		Assert.Equal(125, clock.nowtime);
		Assert.Equal(1, clock.tim);
		Assert.Equal("Time: 02:05", clock.guiText.text);
	}

	[Fact]
	public void TimeOutStopsTheLevelOnceAndSpawnsFailOnce()
	{
		var manager = Level();
		// Two frames of 0.02 s carry 0.03 past zero.
		GameObject.Find("Time").GetComponent<stoptime>().nowtime = 0.03f;
		Frames(2);
		Assert.Equal(0, Time.timeScale);
		Frames(5);
		Assert.Equal(1, GameObject.scene.Count(o => o.name == "fail(Clone)"));
		AssertEndPanelUp(manager);
	}
}
