/*
 * Checks the in-level scripts: pause and resume, and the pause-menu and panel buttons with the
 * prefs and scenes they set. It also covers which ad service each script picks, the countdown
 * timer, game-over and level-complete triggers with their delayed panels, the traffic crossing and
 * the tutorial. Triggers are fired with Touch, given a tag and optionally a message name. Outcomes
 * are read from object states, prefs, Time.timeScale and Count tallies after Run. Stopped and
 * Driven judge a lifter's controller and physics state.
 */
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class PlayTests : SceneTest
{
	/// <summary>
	/// Walks the fields field1 to fieldN by name (for example Lift1 to Lift10) and checks each
	/// one's RCCCarControllerV2 enabled flag.
	/// </summary>
	static void AssertControllers (object script, string field, int count, bool enabled)
	{
		for (int i = 1; i <= count; i++)
			Assert.Equal (enabled, Field (script, field + i).GetComponent<RCCCarControllerV2> ().enabled);
	}

	[Fact]
	public void PauseFreezesPlayAndResumeUndoesIt ()
	{
		ButtonsCode buttons = Add<ButtonsCode> ();
		buttons.PausePannel.SetActive (false);
		AudioSource music = Part ("Music").GetComponent<AudioSource> ();
		// With Sound3 on the music, pause sets S to 1 and the volume to 0, and resume sets S to 0
		// and the volume to 1.
		music.gameObject.AddComponent<Sound3> ();
		Run (0.1f);
		// Pause disables all ten controllers, shows the panel, sets timeScale to 0 and shows one
		// StartApp ad. A second Pause later shows none.
		buttons.Pause ();
		Run (0.02f);
		Assert.Equal (1, PlayerPrefs.GetInt ("S"));
		Assert.Equal (0, music.volume);
		AssertControllers (buttons, "Lift", 10, false);
		Assert.True (buttons.PausePannel.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
		buttons.Resume ();
		Run (0.02f);
		Assert.Equal (0, PlayerPrefs.GetInt ("S"));
		Assert.Equal (1, music.volume);
		AssertControllers (buttons, "Lift", 10, true);
		Assert.False (buttons.PausePannel.activeSelf);
		Assert.Equal (1, Time.timeScale);
		buttons.Pause ();
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
	}

	[Fact]
	public void PauseMenuButtonsLoadTheirScenesWithTheirPrefs ()
	{
		ButtonsCode buttons = Add<ButtonsCode> ();
		Time.timeScale = 0;
		PlayerPrefs.SetInt ("S", 1);
		PlayerPrefs.SetInt ("Restart", 1);
		// Restart loads Levels, clears Restart and S, and sets timeScale back to 1.
		buttons.Restart ();
		Assert.Equal (1, Count ("scene: Levels"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (0, PlayerPrefs.GetInt ("S"));
		Assert.Equal (1, Time.timeScale);
		Time.timeScale = 0;
		PlayerPrefs.SetInt ("Levels", 1);
		// Next also loads Levels, but sets Restart to 1 and clears Levels.
		buttons.Next ();
		Assert.Equal (2, Count ("scene: Levels"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Levels"));
		Assert.Equal (1, Time.timeScale);
		buttons.Garage ();
		Assert.Equal (1, Count ("scene: GoToGarage"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		PlayerPrefs.SetInt ("S", 1);
		PlayerPrefs.SetInt ("Restart", 1);
		// Main clears both prefs but loads no scene, since the scene tally stays at 3.
		buttons.Main ();
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (0, PlayerPrefs.GetInt ("S"));
		Assert.Equal (3, Count ("scene:"));
		Time.timeScale = 0;
		// MainMenu loads LoadingAnim and sets timeScale back to 1.
		buttons.MainMenu ();
		Assert.Equal (1, Count ("scene: LoadingAnim"));
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void AdsPreferHeyzapThenAdMobThenStartAppButCarDropSkipsAdMob ()
	{
		// Three ButtonsCode instances are paused under different ad states to show the order of
		// preference.
		ButtonsCode none = Add<ButtonsCode> (), admob = Add<ButtonsCode> (), heyzap = Add<ButtonsCode> ();
		CarDropGameOver carDrop = Add<CarDropGameOver> ();
		Run (0.02f);
		// With nothing ready, StartApp is shown.
		none.Pause ();
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
		// A loaded AdMob interstitial wins over StartApp and is loaded again after showing.
		Admob.Instance ().loadInterstitial ();
		admob.Pause ();
		Assert.Equal (1, Count ("ad: AdMob.showInterstitial()"));
		Assert.Equal (2, Count ("ad: AdMob.loadInterstitial()"));
		admob.Resume ();
		// CarDropGameOver's ad goes to StartApp even with AdMob ready, since the AdMob show count
		// stays 1.
		Touch (carDrop, "CarUP");
		Run (1.1f);
		Assert.Equal (2, Count ("ad: StartApp.showAd()"));
		Assert.Equal (1, Count ("ad: AdMob.showInterstitial()"));
		// A fetched Heyzap ad wins over AdMob and is fetched again after showing.
		HZInterstitialAd.Fetch ();
		heyzap.Pause ();
		Assert.Equal (1, Count ("ad: Heyzap.Show()"));
		Assert.Equal (2, Count ("ad: Heyzap.Fetch()"));
		Assert.Equal (1, Count ("ad: AdMob.showInterstitial()"));
	}

	[Fact]
	public void CountdownEndsInGameOverAtMinusTwo ()
	{
		GameTime2 timer = Add<GameTime2> ();
		timer.TimeR = Obj ("TimeR").AddComponent<Text> ();
		timer.GameOver1.SetActive (false);
		Run (1.05f);
		// After one tick the text reads 00:05 while Seconds is already 4, so the text is one ahead
		// of Seconds.
		Assert.Equal ("00:05", timer.TimeR.text);
		Assert.Equal (4, timer.Seconds);
		// At 6.5 s the text is stuck at 00:00 with no game over yet. By 7.3 s Seconds is -2, the
		// panel is up and every controller is off. The StartApp ad follows by 7.7 s.
		Run (5.45f);
		Assert.Equal ("00:00", timer.TimeR.text);
		Assert.False (timer.GameOver1.activeSelf);
		AssertControllers (timer, "Lift", 10, true);
		Run (0.8f);
		Assert.Equal (-2, timer.Seconds);
		Assert.True (timer.GameOver1.activeSelf);
		AssertControllers (timer, "Lift", 10, false);
		Run (0.4f);
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
	}

	[Fact]
	public void TimeTextShowsMinutesAndSecondsAndStopsWhilePaused ()
	{
		GameTime2 timer = Add<GameTime2> ();
		timer.TimeR = Obj ("TimeR").AddComponent<Text> ();
		// At 75 seconds the text would read 01:15. While timeScale is 0 the text is never written,
		// and it appears once time runs again.
		timer.Seconds = 75;
		Run (0.02f);
		Time.timeScale = 0;
		Run (2);
		Assert.Null (timer.TimeR.text);
		Time.timeScale = 1;
		Run (1.05f);
		Assert.Equal ("01:15", timer.TimeR.text);
	}

	[Fact]
	public void GameOverTriggersFollowWithTheirPanels ()
	{
		GameOverTrigger ground = Add<GameOverTrigger> ();
		CarDropGameOver carDrop = Add<CarDropGameOver> ();
		GameOverTrafficCode traffic = Add<GameOverTrafficCode> ();
		Gameover1 crash = Add<Gameover1> ();
		// Every panel and fire starts hidden, so later shows come from the triggers.
		foreach (GameObject hidden in new[] { ground.GameOver, carDrop.GameOver, carDrop.fire, traffic.GameOverPannel, traffic.Fire, crash.GameOver })
			hidden.SetActive (false);
		Run (0.02f);
		// All four triggers fire at once. Ground disables the lifter's controller, car drop and
		// traffic light their fires, and crash shows game over and hides traffic, with one
		// StartApp ad.
		Touch (ground, "Ground");
		Touch (carDrop, "CarUP");
		Touch (traffic, "Player");
		Touch (crash, "Player");
		Assert.False (ground.Lifter.GetComponent<RCCCarControllerV2> ().enabled);
		Assert.True (carDrop.fire.activeSelf);
		Assert.True (traffic.Fire.activeSelf);
		Assert.True (crash.GameOver.activeSelf);
		Assert.False (crash.Traffic.activeSelf);
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
		// Between 0.9 and 1.1 s, car drop shows its panel, a native banner and a second StartApp
		// ad, while traffic shows its panel and hides the lifter. Ground swaps Level for GameOver
		// only by about 2.1 s, with a third ad.
		Run (0.9f);
		Assert.False (carDrop.GameOver.activeSelf);
		Assert.False (traffic.GameOverPannel.activeSelf);
		Run (0.2f);
		Assert.True (carDrop.GameOver.activeSelf);
		Assert.Equal (1, Count ("ad: AdMob.showNativeBannerRelative(280x260, " + AdPosition.MIDDLE_RIGHT + ", 0, ca-app-pub-0000000000000000/0000000000, GAMEOVERBANNER)"));
		Assert.Equal (2, Count ("ad: StartApp.showAd()"));
		Assert.True (traffic.GameOverPannel.activeSelf);
		Assert.False (traffic.Lifter.activeSelf);
		Assert.True (ground.Level.activeSelf);
		Assert.False (ground.GameOver.activeSelf);
		Run (1);
		Assert.False (ground.Level.activeSelf);
		Assert.True (ground.GameOver.activeSelf);
		Assert.Equal (3, Count ("ad: StartApp.showAd()"));
	}

	[Fact]
	public void TriggersIgnoreOtherTags ()
	{
		GameOverTrigger ground = Add<GameOverTrigger> ();
		Gameover1 crash = Add<Gameover1> ();
		LevelComplete drop = Add<LevelComplete> ();
		LevelComplete2 carry = Add<LevelComplete2> ();
		CarPickCode pick = Add<CarPickCode> ();
		FalseOnTrigger falseOn = Add<FalseOnTrigger> ();
		PlayerPref1 unlock = Add<PlayerPref1> ();
		ControlTraffic crossing = Add<ControlTraffic> ();
		// A spline is put on the traffic object so its enabled state can be checked.
		crossing.Traffic.AddComponent<CurvySpline> ();
		// LU starts true to show CheckUP leaves it when the tag is not Player.
		LiftUPDownControl.LU = true;
		CheckUP check = Add<CheckUP> ();
		foreach (GameObject hidden in new[] { crash.GameOver, drop.LevelCompletePannel, pick.PointFinish })
			hidden.SetActive (false);
		Run (0.02f);
		// Every trigger gets an Untagged touch, plus exit and stay messages. Three seconds later
		// nothing has changed: no ads, no prefs, and the static Once and LU are still set.
		foreach (Component trigger in new Component[] { ground, crash, drop, carry, pick, falseOn, unlock, crossing })
			Touch (trigger, "Untagged");
		Touch (crossing, "Untagged", "OnTriggerExit");
		Touch (check, "Untagged", "OnTriggerStay");
		Run (3);
		Assert.Equal (0, Count ("ad:"));
		Assert.True (ground.Level.activeSelf && crash.Traffic.activeSelf && falseOn.T1.activeSelf && pick.PointCarPick.activeSelf);
		Assert.False (crash.GameOver.activeSelf || drop.LevelCompletePannel.activeSelf || pick.PointFinish.activeSelf);
		Assert.True (Driven (drop.Lifter) && Driven (carry.Lifter));
		Assert.True (crossing.Traffic.GetComponent<CurvySpline> ().enabled && TyreRotation.Once && LiftUPDownControl.LU);
		Assert.Equal (0, PlayerPrefs.GetInt ("Lock2"));
	}

	[Fact]
	public void GameOverPanelRestartsOrGoesToTheMenu ()
	{
		// Levels is loaded first, so the later tally of 2 counts it too.
		SceneManager.LoadScene ("Levels");
		PlayerPrefs.SetInt ("Restart", 1);
		// leveltoload starts at 3 so the final assert shows Main resets it to 0.
		LoadingAnim.leveltoload = 3;
		GameOverCode over = Add<GameOverCode> ();
		Run (0.02f);
		Assert.False (over.truck.GetComponent<AudioSource> ().enabled);
		// Restart removes the game-over banner, hides the panel, clears Restart, sets Map to 1 and
		// loads Levels again.
		over.Restart ();
		Assert.Equal (1, Count ("ad: AdMob.removeNativeBanner(GAMEOVERBANNER)"));
		Assert.False (over.GameOvers.activeSelf);
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Map"));
		Assert.Equal (2, Count ("scene: Levels"));
		over.Main ();
		Assert.Equal (1, Count ("scene: LoadingAnim"));
		Assert.Equal (0, LoadingAnim.leveltoload);
	}

	[Fact]
	public void DropPointsStopTheLifterThenShowOneAdAndTheCompletePanel ()
	{
		LevelComplete drop = Add<LevelComplete> ();
		LevelCompleteLevel1 first = Add<LevelCompleteLevel1> ();
		LevelCompleteTimeOFF timeOff = Add<LevelCompleteTimeOFF> ();
		drop.LevelCompletePannel.SetActive (false);
		first.LevelCompletePannel.SetActive (false);
		timeOff.TimeOff.SetActive (false);
		Run (0.02f);
		Assert.True (timeOff.TimeOff.activeSelf);
		// Two DropCar touches still give one panel and one ad.
		Touch (drop, "DropCar");
		Touch (drop, "DropCar");
		Touch (first, "Player");
		Assert.True (Stopped (drop.Lifter) && Stopped (first.Liffter));
		Assert.False (drop.TimeOff.activeSelf || first.Time.activeSelf);
		// drop's panel and ad come within 1.1 s. LevelCompleteLevel1's panel, its second ad and
		// the hiding of its lifter come between 1.1 and 2.1 s.
		Run (1.1f);
		Assert.True (drop.LevelCompletePannel.activeSelf);
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
		Assert.False (first.LevelCompletePannel.activeSelf);
		Run (1);
		Assert.True (first.LevelCompletePannel.activeSelf);
		Assert.False (first.Liffter.activeSelf);
		Assert.Equal (2, Count ("ad: StartApp.showAd()"));
	}

	[Fact]
	public void CarryAndPlayerFinishesHideTheControlsThenShowTheCompletePanel ()
	{
		LevelComplete2 carry = Add<LevelComplete2> ();
		// A disabled sound and a box collider are added so the asserts can show the carry touch
		// enabling one and disabling the other. The sound goes off again when the panel shows.
		carry.gameObject.AddComponent<AudioSource> ().enabled = false;
		carry.gameObject.AddComponent<BoxCollider> ();
		LevelCompleteE1 finish = Add<LevelCompleteE1> ();
		foreach (GameObject hidden in new[] { carry.LevelComplete, carry.BlackPannel, finish.LevelComplete, finish.BlackPannel })
			hidden.SetActive (false);
		Run (0.02f);
		Touch (carry, "Carry");
		Touch (finish, "Player");
		// Both scripts hide the same twelve controls, read by field name, then show the black
		// panel and stop their lifter.
		foreach (var script in new Component[] { carry, finish }) {
			foreach (string control in new[] { "Gas", "Brake", "Left", "Right", "Camera", "LUP", "LDN", "Steering", "SteeringControl", "TimePannel", "GameTime", "Pause" })
				Assert.False (Field (script, control).activeSelf);
			Assert.False (Field (script, "Gas").GetComponent<Image> ().enabled);
			Assert.True (Field (script, "BlackPannel").activeSelf);
			Assert.True (Stopped (Field (script, "Lifter")));
		}
		Assert.True (carry.GetComponent<AudioSource> ().enabled);
		Assert.False (carry.GetComponent<BoxCollider> ().enabled);
		// Between 1.9 and 2.1 s both swap the black panel and level for the complete panel, with
		// two StartApp ads in all.
		Run (1.9f);
		Assert.False (carry.LevelComplete.activeSelf || finish.LevelComplete.activeSelf);
		Run (0.2f);
		foreach (var script in new Component[] { carry, finish }) {
			Assert.False (Field (script, "BlackPannel").activeSelf);
			Assert.False (Field (script, "Level").activeSelf);
			Assert.True (Field (script, "LevelComplete").activeSelf);
		}
		Assert.False (carry.GetComponent<AudioSource> ().enabled);
		Assert.Equal (2, Count ("ad: StartApp.showAd()"));
	}

	[Fact]
	public void CompletePanelButtonsLoadTheirScenes ()
	{
		SceneManager.LoadScene ("Levels");
		LoadingAnim.leveltoload = 3;
		PlayerPrefs.SetInt ("Restart", 1);
		LevelCompleteCode panel = Add<LevelCompleteCode> ();
		// RESTART clears Restart and CONTINUE sets it to 1, each loading Levels again. Home loads
		// LoadingAnim and resets leveltoload to 0.
		panel.RESTART ();
		Assert.Equal (2, Count ("scene: Levels"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Restart"));
		panel.CONTINUE ();
		Assert.Equal (3, Count ("scene: Levels"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Restart"));
		panel.Home ();
		Assert.Equal (1, Count ("scene: LoadingAnim"));
		Assert.Equal (0, LoadingAnim.leveltoload);
	}

	[Fact]
	public void PickUpShowsTheFinishAndACarryHidesT1TwoSecondsLater ()
	{
		CarPickCode pick = Add<CarPickCode> ();
		pick.PointFinish.SetActive (false);
		FalseOnTrigger falseOn = Add<FalseOnTrigger> ();
		// The player at the pickup swaps the pick point for the finish. A Carry touch hides T1
		// between 1.9 and 2.1 s later.
		Touch (pick, "Player");
		Assert.False (pick.PointCarPick.activeSelf);
		Assert.True (pick.PointFinish.activeSelf);
		Touch (falseOn, "Carry");
		Run (1.9f);
		Assert.True (falseOn.T1.activeSelf);
		Run (0.2f);
		Assert.False (falseOn.T1.activeSelf);
	}

	[Fact]
	public void CrossingStopsTrafficAndTyresWhileThePlayerIsInside ()
	{
		// Once is static, so it is set here to let the wheel turn from the start.
		TyreRotation.Once = true;
		ControlTraffic crossing = Add<ControlTraffic> ();
		CurvySpline spline = crossing.Traffic.AddComponent<CurvySpline> ();
		Transform wheel = Obj ("Wheel").AddComponent<TyreRotation> ().transform;
		Run (0.1f);
		Quaternion turned = wheel.rotation;
		// The wheel turns in 0.1 s. It freezes while the player is inside the crossing and the
		// spline is off, and turns again after the exit with forward.x still 0.
		Assert.NotEqual (Quaternion.identity, turned);
		Touch (crossing, "Player");
		Assert.False (spline.enabled);
		Run (0.1f);
		Assert.Equal (turned, wheel.rotation);
		Touch (crossing, "Player", "OnTriggerExit");
		Assert.True (spline.enabled);
		Run (0.1f);
		Assert.NotEqual (turned, wheel.rotation);
		Assert.Equal (0, wheel.forward.x, 5);
	}

	[Fact]
	public void TutorialDrivesTheLifterBetweenItsStepsThenOpensTheMenu ()
	{
		helpCode help = Add<helpCode> ();
		ScriptOnOff steps = Add<ScriptOnOff> ();
		GameObject lifter = steps.Lifter = help.Lifter;
		// The lifter's Traffic starts disabled. The tutorial enables it to drive and disables it
		// at each stop.
		lifter.AddComponent<Traffic> ().enabled = false;
		foreach (GameObject hidden in new[] { help.control, help.Hand, help.Gas, help.Map, steps.press, steps.Car1, steps.LevelComplete })
			hidden.SetActive (false);
		help.Gas.GetComponent<Image> ().enabled = false;
		// Timeline: control at 1.1 s, then hand and press at 3.6 s with the lifter still at z 0.
		// At 6.6 s the hand and control go, and gas, map and skip appear as driving starts.
		Run (1.1f);
		Assert.True (help.control.activeSelf);
		Run (2.5f);
		Assert.True (help.Hand.activeSelf && help.press.activeSelf);
		Assert.Equal (0, lifter.transform.position.z);
		Run (3);
		Assert.False (help.Hand.activeSelf || help.control.activeSelf);
		Assert.True (help.Gas.activeSelf && help.Gas.GetComponent<Image> ().enabled && help.Map.activeSelf && help.Skip.activeSelf);
		Assert.True (lifter.GetComponent<Traffic> ().enabled);
		// At 20.7 s the lifter is past z 50 and halted at the car. It holds still through 22.0 s,
		// and by 32.9 s it is halted again at least 50 further on.
		Run (14.1f);
		float atCar = lifter.transform.position.z;
		Assert.True (atCar > 50);
		Assert.False (lifter.GetComponent<Traffic> ().enabled);
		Assert.True (steps.press.activeSelf && steps.Car1.activeSelf);
		Assert.False (steps.Car2.activeSelf);
		Run (1.3f);
		Assert.Equal (atCar, lifter.transform.position.z);
		Run (10.9f);
		float atDrop = lifter.transform.position.z;
		Assert.True (atDrop > atCar + 50);
		Assert.False (lifter.GetComponent<Traffic> ().enabled);
		// At 37.9 s the complete panel shows and Help and Skip hide. The main menu loads by 38.3
		// s, and SkipCode.skip loads it again at once.
		Run (5);
		Assert.Equal (atDrop, lifter.transform.position.z);
		Assert.True (steps.LevelComplete.activeSelf);
		Assert.False (steps.Help.activeSelf || steps.Skip.activeSelf);
		Assert.Equal (0, Count ("scene: MainMenu"));
		Run (0.4f);
		Assert.Equal (1, Count ("scene: MainMenu"));
		Add<SkipCode> ().skip ();
		Assert.Equal (2, Count ("scene: MainMenu"));
	}
}
