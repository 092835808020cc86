// The host's part, in place of Unity: builds each scene's objects in code, runs frames on the
// engine stand-in (stubs/UnityEngine.cs) and feeds the player's touches. The tests build their
// scenes here too.
using System;
using UnityEngine;

public static class Host
{
	public const float frameTime = 0.02f;

	/// <summary>
	/// Runs frames until a script asks for a scene, then clears the old one, as a load does, and
	/// says which scene comes next.
	/// </summary>
	public static string Next()
	{
		while (Application.levelAsked == null) Application.Frame(frameTime);
		var scene = Application.levelAsked;
		Console.WriteLine("-- scene " + scene);
		Application.levelAsked = null;
		GameObject.scene.Clear();
		return scene;
	}

	public static void Frames(int count)
	{
		for (var n = 0; n < count; n++) Application.Frame(frameTime);
	}

	public static void Tap(GUITexture button, TouchPhase phase = TouchPhase.Began)
	{
		var r = button.pixelInset;
		Input.touches = new[] { new Touch { position = new Vector2(r.x + r.width / 2, r.y + r.height / 2), phase = phase } };
		Application.Frame(frameTime);
		Input.touches = new Touch[0];
	}

	public static GUITexture Button(string name, float x)
	{
		var texture = new GameObject(name).AddComponent<GUITexture>();
		texture.pixelInset = new Rect(x, 0, 100, 100);
		return texture;
	}

	public static GUIText Text(string name)
	{
		return new GameObject(name).AddComponent<GUIText>();
	}

	public static Collider Tagged(string tag)
	{
		return new GameObject(tag) { tag = tag }.AddComponent<Collider>();
	}

	/// <summary>
	/// Build index 0: the level picker with its arrows and 18 tiles, only the first one shown.
	/// </summary>
	public static levelmeneger Menu()
	{
		var menu = new GameObject("levelmeneger").AddComponent<levelmeneger>();
		menu.left = Button("left", 0);
		menu.right = Button("right", 200);
		menu.locks = new GameObject("locks");
		menu.act = new GameObject("act");
		menu.deact = new GameObject("deact");
		menu.bestcomp = new GameObject("bestcomp");
		menu.best = Text("best").gameObject;
		menu.tile = new GameObject("tile");
		menu.color1 = new Color { r = 1, g = 1, b = 1, a = 1 };
		menu.color2 = new Color { r = 0.5f, g = 0.5f, b = 0.5f, a = 1 };
		menu.level = new GameObject[18];
		for (var k = 0; k < 18; k++)
		{
			var tile = Button("level " + (k + 1), 100);
			tile.gameObject.AddComponent<startlevel>().lev = k + 1;
			tile.gameObject.active = k == 0;
			menu.level[k] = tile.gameObject;
		}
		return menu;
	}

	public static loading Loading()
	{
		var screen = new GameObject("loading");
		screen.AddComponent<nonos>();
		var loader = screen.AddComponent<loading>();
		loader.insta = new GameObject("insta");
		return loader;
	}

	/// <summary>
	/// Level 1: the objects the scripts find by name, the end panel (instant) with complete and a
	/// menu button, and a car whose body carries the part named Sph.
	/// </summary>
	public static timemanag Level()
	{
		new GameObject("GUIS");
		new GameObject("Mobile GUIs");
		new GameObject("yahu").AddComponent<Animation>();
		var manager = new GameObject("TimeManager").AddComponent<timemanag>();
		manager.lv1 = true;
		manager.ti = new GameObject("ti");
		manager.ti2 = new GameObject("ti2");
		manager.scoregui = Text("score");
		manager.highgui = Text("high score");
		manager.timebonus = Text("time bonus");
		manager.instant = Button("instant", 0).gameObject;
		manager.instant.AddComponent<complete>();
		manager.instant.AddComponent<controlscreen>().menu = true;
		manager.instant.active = false;
		var clock = Text("Time").gameObject.AddComponent<stoptime>();
		clock.nowtime = 120;
		clock.fail = new GameObject("fail");
		var referee = new GameObject("referee");
		referee.AddComponent<finish>();
		referee.AddComponent<stalk>().cont = new GameObject("cont");
		var body = new GameObject("body");
		body.transform.parent = new GameObject("car").transform;
		body.AddComponent<Rigidbody>();
		body.AddComponent<triga>();
		var sph = new GameObject("Sph");
		sph.transform.parent = body.transform;
		sph.AddComponent<triga>().damage = 250;
		return manager;
	}
}
