using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 9: the back key.
/// </summary>
public class BackKeyTests : Reset
{
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void EscapeShowsTheMenuAndStopsTimeOnlyWithoutNonos(bool loadingScreen)
	{
		// The loading screen before a level leaves the back key off.
		quit.lod = true;
		var scene = new GameObject("scene");
		if (loadingScreen) scene.AddComponent<nonos>();
		else scene.AddComponent<nono>();
		var back = scene.AddComponent<quit>();
		back.menu = new GameObject("pause menu") { active = false };
		Input.held.Add(KeyCode.Escape);
		Frames(1);
		Assert.Equal(!loadingScreen, back.menu.active);
		Assert.Equal(loadingScreen ? 1 : 0, Time.timeScale);
	}
}
