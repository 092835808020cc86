/*
 * Tests startdeactive in its message, own-screen and popup-button roles, against two roots named
 * "UI Root" and "GUI". Each popup button also gets a loading screen to copy before its scene is
 * asked for.
 */
using UnityEngine;
using Xunit;
using static Host;

/// <summary>
/// Job 10: the start-up screens and popups.
/// </summary>
public class StartupScreenTests : Reset
{
	static (GameObject ui, GameObject gui) Roots()
	{
		return (new GameObject("UI Root"), new GameObject("GUI"));
	}

	static GUITexture Popup(string screenName)
	{
		// The button sits at x 0 with a 100-pixel square, and Tap touches its centre.
		var texture = Button(screenName, 0);
		var button = texture.gameObject.AddComponent<startdeactive>();
		button.isNo = true;
		button.screenName = screenName;
		button.loading = new GameObject("loading screen");
		return texture;
	}

	[Fact]
	public void MessageHidesTheGuiForThreeAndAHalfSecondsThenRemovesItself()
	{
		var (ui, gui) = Roots();
		var message = new GameObject("message");
		message.AddComponent<startdeactive>().ismesenge = true;
		// 171 frames are 3.42 s, under three and a half seconds; ten more make 3.62 s.
		Frames(171);
		Assert.False(gui.active);
		Frames(10);
		Assert.True(gui.active && ui.active);
		Assert.DoesNotContain(message, GameObject.scene);
	}

	[Fact]
	public void OwnScreenHidesBothRoots()
	{
		var (ui, gui) = Roots();
		new GameObject("own").AddComponent<startdeactive>().isown = true;
		Frames(5);
		Assert.False(ui.active || gui.active);
	}

	[Theory]
	[InlineData("yes", "main_menu", true, true)]
	[InlineData("gar", "garaz", false, true)]
	[InlineData("gar3", "garaz2", false, true)]
	[InlineData("gar2", "garaz", false, false)]
	public void ButtonShowsLoadingThenItsScene(string screenName, string scene, bool uiShown, bool guiShown)
	{
		var (ui, gui) = Roots();
		// The tap runs one frame, so 35 more make 0.72 s with no scene asked yet, and ten more
		// make 0.92 s.
		Tap(Popup(screenName));
		Assert.NotNull(GameObject.Find("loading screen(Clone)"));
		Assert.Equal(uiShown, ui.active);
		Assert.Equal(guiShown, gui.active);
		Frames(35);
		Assert.Null(Application.levelAsked);
		Frames(10);
		Assert.Equal(scene, Application.levelAsked);
	}

	[Fact]
	public void NoRestoresBothRootsAndRemovesThePopup()
	{
		var (ui, gui) = Roots();
		var no = Popup("no");
		// Instantiate names the copy with "(Clone)", and that copy is what the no button must
		// remove.
		GameObject.Instantiate(new GameObject("CoMen 99"));
		// A frame runs first so that the popup's Start comes before the roots are hidden.
		Frames(1);
		ui.active = false;
		gui.active = false;
		Tap(no);
		Assert.True(ui.active && gui.active);
		Assert.Null(GameObject.Find("CoMen 99(Clone)"));
	}
}
