/*
 * Finishes level 1 after the picker has run one frame under a given level pref, then checks how
 * the pref changes.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 7: finishing a level unlocks the next one.
/// </summary>
public class UnlockTests : Reset
{
	static void FinishLevel1(float levelPref)
	{
		PlayerPrefs.SetFloat("level", levelPref);
		Menu();
		Frames(1);
		// The picker's objects are cleared, as a load would do, before Level is built with cur.lev
		// set to level 1.
		GameObject.scene.Clear();
		cur.lev = 1;
		Level();
		Frames(1);
		GameObject.Find("body").GetComponent<triga>().OnTriggerEnter(Tagged("finish"));
		Frames(2);
	}

	[Fact]
	public void FinishingTheHighestUnlockedLevelUnlocksTheNext()
	{
		FinishLevel1(0);
		Assert.Equal(1, PlayerPrefs.GetFloat("level"));
	}

	[Fact]
	public void FinishingAnOlderLevelChangesNothing()
	{
		FinishLevel1(2);
		Assert.Equal(2, PlayerPrefs.GetFloat("level"));
		Assert.Equal(2, save.levo);
	}
}
