/*
 * Tests the loading screen against cur.lev and quit.res: when it spawns insta, and which scene it
 * asks for.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 3: the loading screen.
/// </summary>
public class LoadingTests : Reset
{
	[Fact]
	public void FreshLoadSpawnsInstaThenLoadsTheLevelAfterTheWait()
	{
		cur.lev = 2;
		Loading();
		// Five frames are 0.1 s and twelve are 0.24 s; the request falls due between them.
		Frames(5);
		Assert.NotNull(GameObject.Find("insta(Clone)"));
		Assert.Null(Application.levelAsked);
		Frames(7);
		Assert.Equal("2", Application.levelAsked);
	}

	[Fact]
	public void RestartSpawnsInstaOnlyOnEveryThirdLoad()
	{
		cur.lev = 2;
		quit.res = true;
		for (var load = 1; load <= 3; load++)
		{
			GameObject.scene.Clear();
			Loading();
			Frames(1);
			Assert.Equal(load == 3, GameObject.Find("insta(Clone)") != null);
		}
		// The third load also brings the counter back to 0.
		Assert.Equal(0, quit.ret);
	}

	[Fact]
	public void MenuSpawnsNothing()
	{
		Loading();
		Frames(12);
		Assert.Null(GameObject.Find("insta(Clone)"));
		Assert.Equal("0", Application.levelAsked);
	}
}
