/*
 * Taps each end-panel button with time slowed, then checks that time is back to one, that cur.lev
 * and quit.res are set, and that the loading scene is asked for.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 8: the end-screen buttons.
/// </summary>
public class EndScreenTests : Reset
{
	[Theory]
	[InlineData("restart", 4, true)]
	[InlineData("menu", 0, false)]
	[InlineData("next", 5, false)]
	public void ButtonRestoresTimeAndLoadsItsLevelThroughLoading(string name, int level, bool restart)
	{
		Application.LoadLevel(4);
		// LoadLevel(4) marks level 4 as loaded; the request it also leaves is cleared, so only the
		// tap's request counts.
		Application.levelAsked = null;
		cur.lev = 4;
		// Starting quit.res opposite to the expected value shows that the button writes it.
		quit.res = !restart;
		Time.timeScale = 0.3f;
		var texture = Button(name, 0);
		var button = texture.gameObject.AddComponent<controlscreen>();
		button.restart = name == "restart";
		button.menu = name == "menu";
		button.next = name == "next";
		Tap(texture);
		Assert.Equal(level, cur.lev);
		Assert.Equal(restart, quit.res);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("loading", Application.levelAsked);
	}
}
