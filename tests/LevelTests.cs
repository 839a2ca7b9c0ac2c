/*
 * Checks the in-level scripts of the lifter game: which level objects a saved pref switches on,
 * and where each level puts the lifter. It also covers how intro timers and Skip reveal the
 * controls, how the steering and camera buttons cycle, and how lifts, lift buttons and hand-brake
 * buttons toggle. Scripts are made with the inherited Add. Numbered fields such as Lev5 or Lifter3
 * are read by name with Field, so loops can cover all of them. Driven judges whether a lifter was
 * handed to its controller and physics. Modes holds the steering flags expected after each press
 * and is shared by the two steering tests.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : SceneTest
{
	[Fact]
	public void OnlyTheChosenLevelIsActive ()
	{
		// Volume starts at 0 so the final assert shows the restart scripts set it to 1.
		AudioListener.volume = 0;
		// Level 5 and 1Level 10 each choose one object. Those two are switched off beforehand, so
		// finding them active, with all 16 and 10 others off, proves the scripts chose them.
		PlayerPrefs.SetInt ("Level", 5);
		PlayerPrefs.SetInt ("1Level", 10);
		Restart restart = Add<Restart> ();
		Restart2 restart2 = Add<Restart2> ();
		restart.Lev5.SetActive (false);
		restart2.Lev10.SetActive (false);
		Run (0.1f);
		for (int i = 1; i <= 16; i++)
			Assert.Equal (i == 5, Field (restart, "Lev" + i).activeSelf);
		for (int i = 1; i <= 10; i++)
			Assert.Equal (i == 10, Field (restart2, "Lev" + i).activeSelf);
		Assert.Equal (1, AudioListener.volume);
	}

	[Theory]
	[InlineData ("Level1LifterPosition", -146.93f, 77.41f, -1068.66f, 0)]
	[InlineData ("Level2LifterPosition", -121.8f, 77.4f, -1055.6f, 180)]
	[InlineData ("Level3LifterPosition", -128.79f, 77.4f, -1162.56f, 0)]
	[InlineData ("Level4LifterPosition", -114.91f, 77.38f, -1106.1f, -90)]
	[InlineData ("Level5LifterPosition", -153.25f, 77.45f, -1042.23f, 90)]
	[InlineData ("Level6LifterPosition", -163.7f, 78.013f, -1131.33f, 90)]
	[InlineData ("Level7LifterPosition", -83.68f, 79.277f, -1043.56f, 90)]
	[InlineData ("Level8LiftPosition", -83.68f, 80.397f, -1055.87f, 90)]
	[InlineData ("Level9LifterPosition", -130.45f, 77.4f, -1044.17f, -90)]
	[InlineData ("Level10LifterPosition", -101.8f, 77.41f, -1068.2f, 0)]
	public void EachLevelPlacesTheLifterOnStart (string script, float x, float y, float z, float heading)
	{
		GameObject lifter = Obj ("Lifter");
		// A tilted start rotation lets the asserts show the script replaces it. Forward ends level
		// at the given yaw, for example -90 gives (-1, 0, 0).
		lifter.transform.rotation = Quaternion.Euler (10, 20, 30);
		// Each level's placement type is found by name and added by reflection, so one test covers
		// ten types that share a Lifter field.
		Type type = typeof (ControlCode).Assembly.GetType (script);
		object place = typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (Obj ("Level"), null);
		type.GetField ("Lifter").SetValue (place, lifter);
		Run (0.02f);
		Vector3 at = lifter.transform.position, forward = lifter.transform.forward;
		// Floats are compared exactly, so each script must write these exact coordinates.
		Assert.Equal (new[] { x, y, z }, new[] { at.x, at.y, at.z });
		double yaw = heading * Math.PI / 180;
		Assert.Equal (Math.Sin (yaw), forward.x, 4);
		Assert.Equal (0, forward.y, 4);
		Assert.Equal (Math.Cos (yaw), forward.z, 4);
	}

	[Fact]
	public void SkipRevealsTheControlsAndHandsTheLifterToPhysics ()
	{
		ControlCode intro = Add<ControlCode> ();
		// Every part starts opposite to its expected state, including timeScale 0, so the asserts
		// after Run show that ControlCode sets each one on start.
		intro.StoryPannel.SetActive (false);
		intro.Lifter.GetComponent<RCCCarControllerV2> ().enabled = false;
		intro.Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl = true;
		intro.Lifter.GetComponent<Rigidbody> ().isKinematic = true;
		Time.timeScale = 0;
		Run (0.1f);
		Assert.Equal (1, Time.timeScale);
		Assert.True (intro.StoryPannel.activeSelf);
		Assert.True (intro.RCCCamera.activeSelf);
		foreach (GameObject control in new[] { intro.TimeShow, intro.Camera, intro.Race, intro.Brake, intro.Pause, intro.Up, intro.D, intro.Left, intro.Right, intro.Steering1 })
			Assert.False (control.activeSelf);
		Assert.False (intro.Race.GetComponent<Image> ().enabled);
		Assert.False (intro.Right.GetComponent<Image> ().enabled);
		Assert.False (intro.Lifter.GetComponent<RCCCarControllerV2> ().steeringWheelControl);
		// Skip hides the story, shows every control plus the map camera and timer, turns the
		// images back on, and hands the lifter to physics.
		intro.Skip ();
		Assert.False (intro.StoryPannel.activeSelf);
		foreach (GameObject control in new[] { intro.TimeShow, intro.Camera, intro.Race, intro.Brake, intro.Pause, intro.Up, intro.D, intro.Left, intro.Right, intro.Steering1, intro.MapCamera, intro.Time1 })
			Assert.True (control.activeSelf);
		Assert.True (intro.Race.GetComponent<Image> ().enabled);
		Assert.True (intro.Left.GetComponent<Image> ().enabled);
		Assert.True (Driven (intro.Lifter));
	}

	[Fact]
	public void IntroPartsHideAndShowOnTheirTimers ()
	{
		// Each part a script should show is switched off beforehand, so finding it active proves
		// the script switched it on.
		SkipCodeInvoke story = Add<SkipCodeInvoke> ();
		SkipCode2 skip = Add<SkipCode2> ();
		Level1DecriptionLevel description = Add<Level1DecriptionLevel> ();
		description.Gas.SetActive (false);
		description.Gas.GetComponent<Image> ().enabled = false;
		description.Lifter.GetComponent<RCCCarControllerV2> ().enabled = false;
		description.Lifter.GetComponent<Rigidbody> ().isKinematic = true;
		StartingCamera starting = Add<StartingCamera> ();
		starting.Control.SetActive (false);
		T1 t1 = Add<T1> ();
		t1.T11.SetActive (false);
		LifterOnOff lifters = Add<LifterOnOff> ();
		lifters.T.SetActive (false);
		Run (0.1f);
		Assert.True (t1.T11.activeSelf);
		Assert.True (lifters.T.activeSelf);
		Assert.False (lifters.F1.activeSelf);
		Assert.False (lifters.F9.activeSelf);
		Assert.False (starting.Race.GetComponent<Image> ().enabled);
		Assert.False (starting.CameraButton.activeSelf);
		Assert.False (starting.PauseButton.activeSelf);
		Assert.False (starting.LiftUpButton.activeSelf);
		skip.Skip ();
		Assert.False (skip.SkipButton.activeSelf);
		// Play starts the panel-off clip. The gas button returns between 1.1 and 1.3 s later, with
		// the description gone and the lifter driven.
		description.Play ();
		Assert.Equal ("PannelDescriptionOff", description.P.GetComponent<Animation> ().playedClip);
		Run (1.1f);
		Assert.False (description.Gas.activeSelf);
		Run (0.2f);
		Assert.True (description.Gas.activeSelf);
		Assert.True (description.Gas.GetComponent<Image> ().enabled);
		Assert.False (description.DescriptionLevel.activeSelf);
		Assert.True (Driven (description.Lifter));
		Assert.False (starting.Control.activeSelf);
		// Control is shown between 1.4 and 3.2 s after start. The story panel is still up at 7.8 s
		// and hidden by 8.1 s.
		Run (1.8f);
		Assert.True (starting.Control.activeSelf);
		Run (4.6f);
		Assert.True (story.StoryPannel.activeSelf);
		Run (0.3f);
		Assert.False (story.StoryPannel.activeSelf);
	}

	/// <summary>Wheel and accelerometer flags after each press: wheel, accelerometer, neither, wheel again.</summary>
	static readonly bool[][] Modes = { new[] { true, false }, new[] { false, true }, new[] { false, false }, new[] { true, false } };

	static void AssertMode (RCCCarControllerV2 car, bool wheel, bool accelerometer)
	{
		Assert.Equal (wheel, car.steeringWheelControl);
		Assert.Equal (accelerometer, car.useAccelerometerForSteer);
	}

	[Fact]
	public void SteeringModeCyclesOnEveryLifterAndWraps ()
	{
		Control control = Add<Control> ();
		// Expected visible button after each press, ending with Till1 after the wrap. This follows
		// the same order as Modes.
		GameObject[] buttons = { control.Till1, control.Keys1, control.Steering1, control.Till1 };
		for (int press = 0; press < 4; press++) {
			// A single ShowControl press sets the same flags on all ten lifters.
			control.ShowControl ();
			for (int i = 1; i <= 10; i++)
				AssertMode (Field (control, "Lifter" + i).GetComponent<RCCCarControllerV2> (), Modes [press] [0], Modes [press] [1]);
			foreach (GameObject button in new[] { control.Steering1, control.Till1, control.Keys1 })
				Assert.Equal (button == buttons [press], button.activeSelf);
		}
	}

	[Fact]
	public void SingleLifterSteeringCyclesAndButtons ()
	{
		ControlCode code = Add<ControlCode> ();
		controlScript script = Add<controlScript> ();
		RCCCarControllerV2 car = code.Lifter.GetComponent<RCCCarControllerV2> (), car1 = script.Lifter1.GetComponent<RCCCarControllerV2> ();
		for (int press = 0; press < 4; press++) {
			code.ShowControl ();
			script.ShowControl ();
			AssertMode (car, Modes [press] [0], Modes [press] [1]);
			AssertMode (car1, Modes [press] [0], Modes [press] [1]);
			// Both cars follow Modes. ControlCode shows Steering1 only after the third press, and
			// controlScript shows Keys1 only after the second.
			Assert.Equal (press == 2, code.Steering1.activeSelf);
			Assert.Equal (press == 1, script.Keys1.activeSelf);
		}
		// After four presses the car is in wheel mode. Till sets accelerometer steering, the
		// following Steering call leaves (false, true), and LeftRight clears both flags.
		code.Till ();
		AssertMode (car, false, true);
		code.Steering ();
		AssertMode (car, false, true);
		code.LeftRight ();
		AssertMode (car, false, false);
	}

	[Fact]
	public void CameraButtonCyclesTheViewsAndBringsTheMapBack ()
	{
		CameraCode cameras = Add<CameraCode> ();
		foreach (GameObject camera in new[] { cameras.Topcam, cameras.Frontcam, cameras.Rwheelcam, cameras.Lwheelcam })
			camera.SetActive (false);
		// All side cameras start off. Each Count press moves to the next view in this list: front,
		// top, right wheel, left wheel, main, then front again.
		GameObject[] views = { cameras.Frontcam, cameras.Topcam, cameras.Rwheelcam, cameras.Lwheelcam, cameras.RccMaincam, cameras.Frontcam };
		for (int press = 0; press < 6; press++) {
			cameras.Count ();
			foreach (GameObject camera in new[] { cameras.RccMaincam, cameras.Topcam, cameras.Frontcam, cameras.Rwheelcam, cameras.Lwheelcam })
				Assert.Equal (camera == views [press], camera.activeSelf);
			// Each press turns the map camera off. It is still off 0.04 s later and back on by
			// 0.12 s.
			Assert.False (cameras.MapCamera.activeSelf);
			Run (0.04f);
			Assert.False (cameras.MapCamera.activeSelf);
			Run (0.08f);
			Assert.True (cameras.MapCamera.activeSelf);
		}
	}

	[Fact]
	public void LiftsRiseAndSinkUntilACheckStopsThem ()
	{
		// LU and LD are static and shared between tests, so they are reset before use.
		LiftUPDownControl.LU = LiftUPDownControl.LD = LiftUPDownControl2.LU = LiftUPDownControl2.LD = false;
		LiftUPDownControl lift = Add<LiftUPDownControl> ();
		LiftUPDownControl2 lifts = Add<LiftUPDownControl2> ();
		CheckUP up = Add<CheckUP> ();
		CheckDown down = Add<CheckDown> ();
		lift.Lift.GetComponent<AudioSource> ().enabled = false;
		// UPOFF raises Lift, and LU raises Lift2 to Lift10. Each rises 1 unit in one second, and
		// the lift's sound is switched on.
		lift.UPOFF ();
		LiftUPDownControl2.LU = true;
		Run (1);
		Assert.Equal (1, lift.Lift.transform.position.y, 3);
		Assert.True (lift.Lift.GetComponent<AudioSource> ().enabled);
		for (int i = 2; i <= 10; i++)
			Assert.Equal (1, Field (lifts, "Lift" + i).transform.position.y, 3);
		// A Player staying in CheckUP clears both up flags, and UP then silences the sound.
		Touch (up, "Player", "OnTriggerStay");
		Assert.False (LiftUPDownControl.LU || LiftUPDownControl2.LU);
		lift.UP ();
		Assert.False (lift.Lift.GetComponent<AudioSource> ().enabled);
		// DOWNOFF lowers Lift by 0.5 in half a second. Lift10 stays at 1 because the second
		// script's LD was never set.
		lift.DOWNOFF ();
		Run (0.5f);
		Assert.Equal (0.5f, lift.Lift.transform.position.y, 3);
		Assert.Equal (1, lifts.Lift10.transform.position.y, 3);
		// CheckDown clears LD, so the next half second leaves y at 0.5.
		Touch (down, "Player", "OnTriggerStay");
		Run (0.5f);
		Assert.Equal (0.5f, lift.Lift.transform.position.y, 3);
		Assert.False (LiftUPDownControl.LD);
	}

	[Fact]
	public void LiftButtonsRunTheAnimatorsForTwoSecondsAndSwap ()
	{
		LiftButtonANim up = Add<LiftButtonANim> ();
		LiftButtonDown1 down = Add<LiftButtonDown1> ();
		up.LiftDownButton.SetActive (false);
		down.LiftDownButton.SetActive (false);
		// All twenty animators start off so the presses below are what turn them on.
		for (int i = 1; i <= 10; i++)
			Field (up, "LiftUP" + i).GetComponent<Animator> ().enabled = Field (down, "LiftUP" + i).GetComponent<Animator> ().enabled = false;
		up.Lift ();
		down.LiftDown ();
		for (int i = 1; i <= 10; i++) {
			Assert.True (Field (up, "LiftUP" + i).GetComponent<Animator> ().enabled);
			Assert.True (Field (down, "LiftUP" + i).GetComponent<Animator> ().enabled);
		}
		// At 1.9 s the animators and the up button are unchanged. By 2.1 s all animators are off
		// and the button pairs have swapped in opposite directions.
		Run (1.9f);
		Assert.True (up.LiftUP10.GetComponent<Animator> ().enabled && down.LiftUP10.GetComponent<Animator> ().enabled);
		Assert.True (up.LiftUPButton.activeSelf);
		Run (0.2f);
		for (int i = 1; i <= 10; i++) {
			Assert.False (Field (up, "LiftUP" + i).GetComponent<Animator> ().enabled);
			Assert.False (Field (down, "LiftUP" + i).GetComponent<Animator> ().enabled);
		}
		Assert.False (up.LiftUPButton.activeSelf);
		Assert.True (up.LiftDownButton.activeSelf);
		Assert.True (down.LiftUPButton.activeSelf);
		Assert.False (down.LiftDownButton.activeSelf);
	}

	[Fact]
	public void HandbrakeButtonsSwapAsWritten ()
	{
		HandBrakeOnOff brakes = Add<HandBrakeOnOff> ();
		// Both images start off except the brake's. After start, the brake is hidden with its
		// image and button off, and the hand-brake image is on.
		brakes.Handbrake.GetComponent<Image> ().enabled = false;
		Run (0.02f);
		Assert.False (brakes.brake.activeSelf);
		Assert.False (brakes.brake.GetComponent<Image> ().enabled);
		Assert.False (brakes.brake.GetComponent<Button> ().enabled);
		Assert.True (brakes.Handbrake.GetComponent<Image> ().enabled);
		brakes.Handbrake.SetActive (false);
		// brakeButton shows Handbrake and keeps brake hidden, enabling brake's button and
		// disabling Handbrake's.
		brakes.brakeButton ();
		Assert.True (brakes.Handbrake.activeSelf);
		Assert.False (brakes.brake.activeSelf);
		Assert.False (brakes.brake.GetComponent<Image> ().enabled);
		Assert.True (brakes.brake.GetComponent<Button> ().enabled);
		Assert.True (brakes.Handbrake.GetComponent<Image> ().enabled);
		Assert.False (brakes.Handbrake.GetComponent<Button> ().enabled);
	}
}
