/*
 * One case for each small HUD script and helper, each run on a scene of one or a few objects made
 * here.
 */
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

	[Fact]
	public void CopyMirrorsTargetTextAndFontSize()
	{
		var target = Text("target");
		target.text = "Score: 5";
		target.fontSize = 24;
		var mirror = Text("mirror");
		mirror.gameObject.AddComponent<copy>().target = target.gameObject;
		Frames(1);
		Assert.Equal("Score: 5", mirror.text);
		Assert.Equal(24, mirror.fontSize);
	}

	[Fact]
	public void StarPackSpinsOnlyWhileVisible()
	{
		var shown = new GameObject("shown").AddComponent<starPack>();
		shown.visible = true;
		var hidden = new GameObject("hidden").AddComponent<starPack>();
		// A single one-second frame turns the shown pack to 75 degrees and leaves the hidden one
		// at zero.
		Application.Frame(1);
		Assert.Equal(75, shown.transform.eulerAngles.z);
		Assert.Equal(0, hidden.transform.eulerAngles.z);
	}

	[Fact]
	public void NewsizeShrinksXAndYAndMovesToZ5()
	{
		var sized = new GameObject("sized").AddComponent<newsize>();
		Frames(1);
		Assert.Equal((0.0025f, 0.0025f, 1f), (sized.transform.localScale.x, sized.transform.localScale.y, sized.transform.localScale.z));
		Assert.Equal(5, sized.transform.position.z);
	}

	[Fact]
	public void ReactiveHidesAfterHalfASecondAndReactive1AfterAQuarter()
	{
		var slow = new GameObject("slow");
		slow.AddComponent<reactive>();
		var fast = new GameObject("fast");
		fast.AddComponent<reactive1>();
		// 14 frames are 0.28 s, past a quarter second but short of a half; the 13 more make 0.54
		// s.
		Frames(14);
		Assert.True(slow.active);
		Assert.False(fast.active);
		// The helper also removes itself from its object, not just hiding it.
		Assert.Null(fast.GetComponent<reactive1>());
		Frames(13);
		Assert.False(slow.active);
		Assert.Null(slow.GetComponent<reactive>());
	}

	[Fact]
	public void TimedestDestroysItsObjectAfterT()
	{
		var shortLived = new GameObject("short lived");
		shortLived.AddComponent<timedest>().t = 0.1f;
		// Three frames reach 0.06 s, under the 0.1 s; eight reach 0.16 s, and the destroy takes
		// effect at the end of the frame in which it falls due.
		Frames(3);
		Assert.Contains(shortLived, GameObject.scene);
		Frames(5);
		Assert.DoesNotContain(shortLived, GameObject.scene);
	}

	[Fact]
	public void CamerasoCachesTheCamerasAndCam1Follow()
	{
		var cam1 = new GameObject("cam1");
		var follow = cam1.AddComponent<SmoothFollow>();
		follow.distance = 7;
		follow.height = 3;
		cam1.AddComponent<Camera>();
		new GameObject("cam2").AddComponent<Camera>();
		var cam3 = new GameObject("cam3").AddComponent<Camera>();
		// No frame runs before the asserts: adding the script sends Awake at once, so the cameras
		// and the follow distance and height are read there.
		var cameras = new GameObject("cameras").AddComponent<cameraso>();
		Assert.Same(cam1.camera, cameras.cam1);
		Assert.Same(cam3, cameras.cam3);
		Assert.Equal((7f, 3f), (cameras.dis, cameras.hig));
	}

	[Fact]
	public void SavescoreCachesBestsAndKeepsOldValuesWhereAKeyIsMissing()
	{
		PlayerPrefs.SetFloat("lov1", 1200);
		savescore.lv2 = 55;
		// Again only Awake runs; lv2 keeps its 55 because its key was never stored.
		new GameObject("scores").AddComponent<savescore>();
		Assert.Equal(1200, savescore.lv1);
		Assert.Equal(55, savescore.lv2);
	}
}
