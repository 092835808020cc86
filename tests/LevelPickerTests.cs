/*
 * Tests the level picker built by Menu. The arrows step through the 18 slots and wrap at both
 * ends, and the level pref locks the slots above it. Each slot shows its own kept best or else the
 * tile, and a touch on an unlocked tile starts its level. Tap runs a frame of its own.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Jobs 1 and 2: the level picker and the tiles that start a level.
/// </summary>
public class LevelPickerTests : Reset
{
	[Fact]
	public void ArrowsStepTheSlotAndWrapAtBothEnds()
	{
		// lov18 belongs to the last slot, which the left arrow reaches by wrapping.
		PlayerPrefs.SetFloat("lov18", 900);
		var picker = Menu();
		Tap(picker.right);
		Frames(1);
		Assert.Equal(1, picker.numb);
		Assert.True(picker.level[1].active);
		Assert.False(picker.level[0].active);
		Tap(picker.left);
		Tap(picker.left);
		// This is checked before any further frame, so the best follows the slot within the tap's
		// own frame.
		Assert.Equal("High Score: 900", picker.best.guiText.text);
		Frames(1);
		Assert.Equal(17, picker.numb);
		Assert.True(picker.level[17].active);
		Tap(picker.right);
		Frames(1);
		Assert.Equal(0, picker.numb);
		// A finger held on an arrow does not step again.
		Tap(picker.right, TouchPhase.Stationary);
		Assert.Equal(0, picker.numb);
	}

	[Fact]
	public void SlotAboveTheLevelPrefIsLockedAndItsTileDoesNothing()
	{
		// With a pref of 1, slot 1 stays open and slot 2 is locked.
		PlayerPrefs.SetFloat("level", 1);
		var picker = Menu();
		Tap(picker.right);
		Frames(1);
		Assert.Equal(picker.color1, picker.level[1].guiTexture.color);
		Assert.True(picker.level[1].GetComponent<startlevel>().enabled);
		Assert.True(picker.act.active && picker.bestcomp.active);
		Assert.False(picker.locks.active || picker.deact.active);
		Tap(picker.right);
		Frames(1);
		Assert.Equal(picker.color2, picker.level[2].guiTexture.color);
		Assert.False(picker.level[2].GetComponent<startlevel>().enabled);
		Assert.True(picker.locks.active && picker.deact.active);
		Assert.False(picker.act.active || picker.bestcomp.active);
		// The locked tile's startlevel is disabled, so the touch asks for no scene.
		Tap(picker.level[2].guiTexture);
		Assert.Null(Application.levelAsked);
	}

	[Fact]
	public void SlotShowsItsOwnBestOrTheTileWhereNoneIsKept()
	{
		// The stored 12345.4 shows as 12345.
		PlayerPrefs.SetFloat("lov1", 12345.4f);
		PlayerPrefs.SetFloat("lov10", 777);
		var picker = Menu();
		Frames(1);
		Assert.Equal("High Score: 12345", picker.best.guiText.text);
		Assert.True(picker.best.active);
		Assert.False(picker.tile.active);
		Tap(picker.right);
		Assert.False(picker.best.active);
		Assert.True(picker.tile.active);
		// Eight more taps from slot 1 reach slot 9, whose best is kept under lov10.
		for (var slot = 2; slot <= 9; slot++) Tap(picker.right);
		Assert.Equal("High Score: 777", picker.best.guiText.text);
	}

	[Fact]
	public void TouchOnAnUnlockedTileStartsItsLevel()
	{
		// This is set first so that the test sees the tile clear it.
		quit.res = true;
		var picker = Menu();
		Frames(1);
		Tap(picker.level[0].guiTexture);
		Assert.Equal(1, cur.lev);
		Assert.False(quit.res);
		Assert.Equal("loading", Application.levelAsked);
	}
}
