/*
 * Tests what parts of the Level car do on touching tagged colliders, by calling OnTriggerEnter
 * directly with objects made by Tagged.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 6: sand and crash.
/// </summary>
public class CrashTests : Reset
{
	[Fact]
	public void SphOnSandTakesItsDamageOnceAndBreaksLoose()
	{
		Level();
		Frames(1);
		var sph = GameObject.Find("Sph");
		var body = GameObject.Find("body");
		sph.GetComponent<triga>().OnTriggerEnter(Tagged("sand"));
		Frames(1);
		// Level gives Sph a damage of 250, and a single contact leaves the score at 9750.
		Assert.Equal(9750, timemanag.ochki);
		Assert.Null(sph.GetComponent<triga>());
		Assert.Null(body.transform.parent);
		Assert.Equal(RigidbodyInterpolation.Interpolate, body.GetComponent<Rigidbody>().interpolation);
		Assert.False(stalk.tru);
	}

	[Fact]
	public void SphBreaksLooseOnFixOrWhenTimeScaleLeavesOne()
	{
		Level();
		GameObject.Find("Sph").GetComponent<triga>().OnTriggerEnter(Tagged("fix"));
		Assert.Null(GameObject.Find("body").transform.parent);

		// Clearing the scene and building Level again gives a car whose body is still attached,
		// since the first one has just broken loose.
		GameObject.scene.Clear();
		Level();
		// After a normal frame the body stays attached; only a time scale other than one lets it
		// go.
		Frames(1);
		Assert.NotNull(GameObject.Find("body").transform.parent);
		Time.timeScale = 0.5f;
		Frames(1);
		Assert.Null(GameObject.Find("body").transform.parent);
	}

	[Fact]
	public void OtherPartOnSandCrashesInSlowMotionThenStops()
	{
		var manager = Level();
		Frames(1);
		GameObject.Find("body").GetComponent<triga>().OnTriggerEnter(Tagged("sand"));
		Frames(1);
		Assert.True(GameObject.Find("yahu").animation.IsPlaying("whito"));
		Assert.Equal(0.3f, Time.timeScale);
		// One second of time scaled by 0.3 takes about 167 frames of 0.02 s.
		Frames(160);
		// 160 frames scale to 0.96 s, still short of the second; 20 more reach 1.08 s.
		Assert.Equal(0.3f, Time.timeScale);
		Frames(20);
		Assert.Equal(0, Time.timeScale);
		Frames(5);
		Assert.Equal(1, GameObject.scene.Count(o => o.name == "cont(Clone)"));
		AssertEndPanelUp(manager);
	}

	[Fact]
	public void PartOnSandAfterTheFinishStartsNoCrash()
	{
		Level();
		var body = GameObject.Find("body").GetComponent<triga>();
		// The finish comes first, so the sand contact that follows must start nothing.
		body.OnTriggerEnter(Tagged("finish"));
		body.OnTriggerEnter(Tagged("sand"));
		Assert.False(stalk.tru);
	}

	[Fact]
	public void Triga1OnSandStopsTime()
	{
		// This needs no scene: the wheel stands alone.
		new GameObject("wheel").AddComponent<triga1>().OnTriggerEnter(Tagged("sand"));
		Assert.Equal(0, Time.timeScale);
	}
}
