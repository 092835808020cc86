using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 5: the finish and its score.
/// </summary>
public class FinishTests : Reset
{
	/// <summary>
	/// Drives level 1 for 50 frames, crosses the finish and runs the frame that scores it; gives
	/// the score that the rule expects.
	/// </summary>
	static float CrossTheFinish()
	{
		Frames(50);
		GameObject.Find("body").GetComponent<triga>().OnTriggerEnter(Tagged("finish"));
		Frames(1);
		return 10000 + (240 - GameObject.Find("Time").GetComponent<stoptime>().tim) * 10;
	}

	[Fact]
	public void FinishScoresOnceStoresTheFirstBestAndStopsTimeAfterTheWait()
	{
		timemanag.ochki = 0;
		var manager = Level();
		GameObject.Find("referee").GetComponent<finish>().waitmax = 0.1f;
		var score = CrossTheFinish();
		Assert.Equal(1, Time.timeScale);
		Frames(10);
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(score, PlayerPrefs.GetFloat("lov1"));
		Assert.Equal("Score: " + score.ToString("0"), manager.scoregui.text);
		Assert.Equal("High Score: " + score.ToString("0"), manager.highgui.text);
		Assert.Equal("Time Bonus: " + (score - 10000).ToString("0"), manager.timebonus.text);
		Assert.True(manager.instant.active);
		AssertEndPanelUp(manager);
	}

	[Fact]
	public void BestIsReplacedOnlyByAHigherScore()
	{
		PlayerPrefs.SetFloat("lov1", 99999);
		var manager = Level();
		CrossTheFinish();
		Assert.Equal(99999, PlayerPrefs.GetFloat("lov1"));
		Assert.Equal("High Score: 99999", manager.highgui.text);

		GameObject.scene.Clear();
		Time.timeScale = 1;
		PlayerPrefs.SetFloat("lov1", 1);
		Level();
		var score = CrossTheFinish();
		Assert.Equal(score, PlayerPrefs.GetFloat("lov1"));
	}
}
