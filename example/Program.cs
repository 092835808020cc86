// One play-through: the menu, level 1 driven to the finish, and back to the menu. Every number
// printed comes from the scripts.
using System;
using UnityEngine;
using static Host;

Console.WriteLine("-- scene 0");
var picker = Menu();
Frames(1);
// With no best kept for the first slot, the picker shows its tile instead, which the suffix marks.
Console.WriteLine("menu best: " + picker.best.guiText.text + (picker.tile.active ? " (none kept: tile shown)" : ""));
Tap(picker.right);
Tap(picker.left);
Tap(picker.level[0].guiTexture);

// The tile tap asked for the loading scene. Each Next runs frames until a request comes and clears
// the old objects, so each scene is built by hand right after.
Next();
Loading();
Next();
var manager = Level();
var clock = GameObject.Find("Time").GetComponent<stoptime>();
Frames(100);
GameObject.Find("Sph").GetComponent<triga>().OnTriggerEnter(Tagged("sand"));
Console.WriteLine("Sph on sand, score so far: " + timemanag.ochki);
Frames(100);
GameObject.Find("body").GetComponent<triga>().OnTriggerEnter(Tagged("finish"));
while (Time.timeScale != 0) Application.Frame(frameTime);
Console.WriteLine(clock.guiText.text + " (time driven: " + clock.tim + " s)");
Console.WriteLine(manager.scoregui.text);
Console.WriteLine(manager.highgui.text);
Console.WriteLine(manager.timebonus.text);
// The end panel's menu button; the pref is read after its frame.
Tap(manager.instant.guiTexture);
Console.WriteLine("level pref now: " + PlayerPrefs.GetFloat("level"));

Next();
Loading();
Next();
picker = Menu();
Frames(1);
Console.WriteLine("menu best: " + picker.best.guiText.text);
Tap(picker.right);
Frames(1);
Console.WriteLine("slot 1: " + (picker.locks.active ? "locked" : "unlocked"));
