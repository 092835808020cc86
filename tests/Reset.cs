using UnityEngine;
using Xunit;

// The scripts share statics across scenes, as in Unity: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on an empty scene with the engine's and the scripts' shared state cleared.
/// </summary>
public abstract class Reset
{
	protected Reset()
	{
		GameObject.scene.Clear();
		PlayerPrefs.DeleteAll();
		Input.touches = new Touch[0];
		Input.held.Clear();
		Time.timeScale = 1;
		Application.levelAsked = null;
		Application.loadedLevel = 0;
		cur.lev = 0;
		quit.res = false;
		quit.ret = 0;
		quit.lod = false;
		save.levo = 0;
		finish.tru = false;
		stalk.tru = false;
		timemanag.ochki = 0;
		stars.now = 0;
		savescore.lv1 = 0;
		savescore.lv2 = 0;
	}

	/// <summary>
	/// The end of a level: GUIS risen to y = 1, ti and ti2 moved away, "Mobile GUIs" hidden.
	/// </summary>
	protected static void AssertEndPanelUp(timemanag manager)
	{
		Assert.Equal(1, GameObject.Find("GUIS").transform.position.y);
		Assert.Equal(555555, manager.ti.transform.position.y);
		Assert.Equal(555555, manager.ti2.transform.position.y);
		Assert.Null(GameObject.Find("Mobile GUIs"));
	}
}
