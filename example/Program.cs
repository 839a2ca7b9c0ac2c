// The host's part for one level of play: builds the level scene from the game's own components, joined
// as the scene joins them, presses the buttons a player would, and prints what the player would see.
// Usage: dotnet run --project example -- [level number, 1 when none is given]
using System;
using UnityEngine;
using UnityEngine.UI;

// Builds one object for each field the game's scripts read, filling the numbered and named fields
// by reflection. It then moves the scene forward only through FrameLoop.Run, and presses buttons
// only through SendMessage. Every Run uses 0.02 s frames, the same as the fixed step, so each
// frame holds one FixedUpdate. The level argument must lie in 1 to 16, because its object is later
// read as levels [level - 1].
int level = args.Length > 0 ? int.Parse (args [0]) : 1;

// Each new GameObject joins the frame loop's scene at once; one made inactive gets no Awake, Start
// or Update until it is activated.
GameObject Make (string name, bool active = true)
{
	GameObject obj = new GameObject (name);
	obj.SetActive (active);
	return obj;
}
// Rounds to whole frames: 0.1 s is 5 frames, 3.1 s is 155, 2 s is 100 and 1.1 s is 55.
void Run (float seconds) => FrameLoop.Run ((int)Math.Round (seconds / 0.02f), 0.02f);
string Place (Transform t) => $"({t.position.x:F2}, {t.position.y:F2}, {t.position.z:F2}) facing ({t.forward.x:F1}, {t.forward.y:F1}, {t.forward.z:F1})";

GameObject lifter = Make ("Lifter");
lifter.tag = "Player";
// The lifter starts parked, with its controller off and a kinematic body; the later check counts
// it as driven only when both have flipped.
lifter.AddComponent<RCCCarControllerV2> ().enabled = false;
lifter.AddComponent<Rigidbody> ().isKinematic = true;
lifter.AddComponent<AudioSource> ();

LevelSelectionCode select = Make ("LevelSelection").AddComponent<LevelSelectionCode> ();
Restart restart = Make ("Levels").AddComponent<Restart> ();
select.LoadingPannel = Make ("LoadingPannel", false);
select.Pannel = Make ("LevelPannel");
GameObject[] levels = new GameObject[16];
for (int i = 0; i < 16; i++) {
	levels [i] = Make ("L" + (i + 1), false);
	// GetField without binding flags finds only public fields, so L1..L16 and Lev1..Lev16 must be
	// public, or GetField returns null and the SetValue call throws.
	typeof (LevelSelectionCode).GetField ("L" + (i + 1)).SetValue (select, levels [i]);
	typeof (Restart).GetField ("Lev" + (i + 1)).SetValue (restart, levels [i]);
}
// Only the first ten levels carry a lifter-position component; levels 11 to 16 are bare objects.
levels [0].AddComponent<Level1LifterPosition> ().Lifter = lifter;
levels [1].AddComponent<Level2LifterPosition> ().Lifter = lifter;
levels [2].AddComponent<Level3LifterPosition> ().Lifter = lifter;
levels [3].AddComponent<Level4LifterPosition> ().Lifter = lifter;
levels [4].AddComponent<Level5LifterPosition> ().Lifter = lifter;
levels [5].AddComponent<Level6LifterPosition> ().Lifter = lifter;
levels [6].AddComponent<Level7LifterPosition> ().Lifter = lifter;
levels [7].AddComponent<Level8LiftPosition> ().Lifter = lifter;
levels [8].AddComponent<Level9LifterPosition> ().Lifter = lifter;
levels [9].AddComponent<Level10LifterPosition> ().Lifter = lifter;

ControlCode intro = Make ("Intro").AddComponent<ControlCode> ();
intro.Lifter = lifter;
foreach (string name in new[] { "TimeShow", "StoryPannel", "Time1", "Camera", "Race", "Brake", "Left", "Right", "Pause", "Up", "D", "Steering1", "Till1", "Keys1", "RCCCamera", "MapCamera" }) {
	GameObject part = Make (name);
	part.AddComponent<Image> ();
	typeof (ControlCode).GetField (name).SetValue (intro, part);
}

LiftUPDownControl lift = Make ("LiftButtons").AddComponent<LiftUPDownControl> ();
lift.Lift = Make ("Lift");
lift.Lift.AddComponent<AudioSource> ();

GameObject completePanel = Make ("LevelCompletePannel", false);
completePanel.AddComponent<LevelCompleteCode> ();
LevelComplete drop = Make ("DropPoint").AddComponent<LevelComplete> ();
drop.Lifter = lifter;
drop.TimeOff = intro.TimeShow;
drop.LevelCompletePannel = completePanel;

// The first of these frames runs Awake on components of active objects and Start on those that are
// also enabled, before any button is pressed.
Run (0.1f);
Console.WriteLine ($"level select open: {select.Pannel.activeSelf}; pressing Level{level}");
select.gameObject.SendMessage ("Level" + level);
Run (3.1f);
Console.WriteLine ($"level {PlayerPrefs.GetInt ("Level")} shown: {levels [level - 1].activeSelf}, others hidden: {Array.TrueForAll (levels, l => l == levels [level - 1] || !l.activeSelf)}");
Console.WriteLine ("lifter at " + Place (lifter.transform));
Console.WriteLine ($"story panel up: {intro.StoryPannel.activeSelf}, controls shown: {intro.Race.activeSelf}; pressing Skip");
intro.gameObject.SendMessage ("Skip");
Console.WriteLine ($"controls shown: {intro.Race.activeSelf && intro.Race.GetComponent<Image> ().enabled}, lifter driven: {lifter.GetComponent<RCCCarControllerV2> ().enabled && !lifter.GetComponent<Rigidbody> ().isKinematic}");
// The height is read before the two presses, so the printout shows the change over the 100 frames
// between them.
float height = lift.Lift.transform.position.y;
lift.gameObject.SendMessage ("UPOFF");
Run (2);
lift.gameObject.SendMessage ("UP");
Console.WriteLine ($"lift raised for 2 s: height {height:F2} -> {lift.Lift.transform.position.y:F2}");
GameObject car = Make ("Car");
car.tag = "DropCar";
Console.WriteLine ("the car enters the drop point");
// If the receiving method takes a parameter, SendMessage hands it the car's new BoxCollider;
// otherwise it is called with no argument.
drop.gameObject.SendMessage ("OnTriggerEnter", car.AddComponent<BoxCollider> ());
Run (1.1f);
Console.WriteLine ($"lifter stopped: {!lifter.GetComponent<RCCCarControllerV2> ().enabled}; level complete panel up: {completePanel.activeSelf}; pressing Continue");
completePanel.SendMessage ("CONTINUE");
// GetInt gives 0 for a key that was never set, so a 0 here can also mean nothing wrote Restart.
Console.WriteLine ($"\"Restart\" is {PlayerPrefs.GetInt ("Restart")}");
