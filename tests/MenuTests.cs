/*
 * Checks the menu scripts: loading screens that open the main menu and show ads on timers, and the
 * main-menu, exit and level-selection buttons. It also covers level locks driven by saved prefs,
 * the loading dots and the screenshot share button. Outcomes are read through Count with texts
 * such as "scene: ", "url: " or "ad: ", so each assert is a tally after a stretch of Run time. Ad
 * readiness is prepared by calling the ad libraries directly before the scripts start.
 */
using admob;
using Heyzap;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void LoadingScreenOpensTheMainMenuAfterFourSeconds ()
	{
		// timeScale 0 shows that LoadingAnim resets it to 1. The main menu loads between 3.9 and
		// 4.1 s.
		Time.timeScale = 0;
		Add<LoadingAnim> ();
		Run (3.9f);
		Assert.Equal (1, Time.timeScale);
		Assert.Equal (0, Count ("scene: MainMenu"));
		Run (0.2f);
		Assert.Equal (1, Count ("scene: MainMenu"));
	}

	[Fact]
	public void LoadingScreensShowTheLoadedAdMobInterstitialAfterTwoSeconds ()
	{
		// One interstitial loaded beforehand is shown by both scripts between 1.9 and 2.1 s. Three
		// loadInterstitial calls are counted in all, and StartApp is never touched.
		Admob.Instance ().loadInterstitial ();
		Add<Loading2> ();
		Add<GoToMainMenu> ();
		Run (1.9f);
		Assert.Equal (0, Count ("AdMob.showInterstitial"));
		Run (0.2f);
		Assert.Equal (2, Count ("AdMob.showInterstitial"));
		Assert.Equal (3, Count ("AdMob.loadInterstitial"));
		Assert.Equal (0, Count ("StartApp"));
	}

	[Fact]
	public void WithoutAnInterstitialOnlyGoToMainMenuFallsBackToStartApp ()
	{
		// With no interstitial loaded, only GoToMainMenu acts: it shows and reloads one StartApp
		// ad, and AdMob is never called.
		Add<Loading2> ();
		Add<GoToMainMenu> ();
		Run (2.1f);
		Assert.Equal (1, Count ("ad: StartApp.showAd()"));
		Assert.Equal (1, Count ("ad: StartApp.loadAd()"));
		Assert.Equal (0, Count ("AdMob"));
	}

	[Fact]
	public void MainMenuButtonsLoadScenesAndOpenLinks ()
	{
		MainMenuCode menu = Add<MainMenuCode> ();
		Run (0.1f);
		// Play loads ModeSelection between 0.4 and 0.6 s after the press, while Help loads at
		// once.
		menu.Play ();
		Run (0.4f);
		Assert.Equal (0, Count ("scene: ModeSelection"));
		Run (0.2f);
		Assert.Equal (1, Count ("scene: ModeSelection"));
		menu.Help ();
		Assert.Equal (1, Count ("scene: Help"));
		menu.RateUs ();
		menu.More ();
		menu.PrivacyPolicy ();
		Assert.Equal (1, Count ("url: https://play.google.com/store/apps/details?id=com.example.carlifter.simulator"));
		Assert.Equal (1, Count ("url: https://play.google.com/store/apps/dev?id=0000000000000000000"));
		Assert.Equal (1, Count ("url: https://apps.example/privacy-policy/"));
		// Across the five presses, removal of the main-menu banner is counted four times.
		Assert.Equal (4, Count ("ad: AdMob.removeNativeBanner(mainmenu)"));
	}

	[Fact]
	public void ExitShowsOneAdAndTheExitPanel ()
	{
		MainMenuCode menu = Add<MainMenuCode> ();
		menu.ExitPannel.SetActive (false);
		// A fetched Heyzap ad is shown on the first Exit only. The second Exit opens the panel
		// with no further Show, and Yes quits.
		HZInterstitialAd.Fetch ();
		Run (0.1f);
		menu.Exit ();
		Assert.True (menu.ExitPannel.activeSelf);
		Assert.Equal (1, Count ("ad: Heyzap.Show()"));
		menu.No ();
		Assert.False (menu.ExitPannel.activeSelf);
		menu.Exit ();
		Assert.Equal (1, Count ("ad: Heyzap.Show()"));
		menu.Yes ();
		Assert.Equal (1, Count ("the game quit"));
	}

	[Fact]
	public void ExitWithNoAdReadyTriesAgainOnTheNextExit ()
	{
		MainMenuCode menu = Add<MainMenuCode> ();
		Run (0.1f);
		// With nothing fetched, Exit still opens the panel but makes no ad call. The next Exit
		// after a fetch shows one ad.
		menu.Exit ();
		Assert.True (menu.ExitPannel.activeSelf);
		Assert.Equal (0, Count ("ad:"));
		HZInterstitialAd.Fetch ();
		menu.Exit ();
		Assert.Equal (1, Count ("ad: Heyzap.Show()"));
	}

	[Fact]
	public void LevelSelectionShowsTheChosenLevelAfterLoading ()
	{
		PlayerPrefs.SetInt ("Level", 5);
		LevelSelectionCode select = Add<LevelSelectionCode> ();
		select.LoadingPannel.SetActive (false);
		select.L7.SetActive (false);
		// The stored level 5 is reset to 0 on start.
		Run (0.1f);
		Assert.Equal (0, PlayerPrefs.GetInt ("Level"));
		// Level7 at once hides the menu, opens loading and removes the banner. Between 2.9 and 3.1
		// s later it stores 7, shows L7 and closes loading.
		select.Level7 ();
		Assert.False (select.Pannel.activeSelf);
		Assert.True (select.LoadingPannel.activeSelf);
		Assert.Equal (1, Count ("ad: AdMob.removeNativeBanner(LS)"));
		Run (2.9f);
		Assert.False (select.L7.activeSelf);
		Run (0.2f);
		Assert.Equal (7, PlayerPrefs.GetInt ("Level"));
		Assert.True (select.L7.activeSelf);
		Assert.False (select.LoadingPannel.activeSelf);
		select.Back ();
		Assert.Equal (1, Count ("scene: LoadingAnim"));
	}

	[Fact]
	public void SecondModeLevelSelectionUsesItsOwnPref ()
	{
		// The second mode uses 1Level: it is reset to 0 and set to 10 about 3 s after the press,
		// while Level stays 0.
		PlayerPrefs.SetInt ("1Level", 5);
		LevelSelectionCode2 select = Add<LevelSelectionCode2> ();
		select.L10.SetActive (false);
		Run (0.1f);
		Assert.Equal (0, PlayerPrefs.GetInt ("1Level"));
		select.Level10 ();
		Assert.False (select.Pannel.activeSelf);
		Assert.True (select.LoadingPannel.activeSelf);
		Run (3.1f);
		Assert.Equal (10, PlayerPrefs.GetInt ("1Level"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Level"));
		Assert.True (select.L10.activeSelf);
		select.Back ();
		Assert.Equal (1, Count ("scene: LoadingAnim"));
	}

	[Fact]
	public void LocksHideOnceTheirLevelIsUnlocked ()
	{
		LevelSelection first = Add<LevelSelection> ();
		LevelSelection2 second = Add<LevelSelection2> ();
		PlayerPref1 unlock = Add<PlayerPref1> ();
		// Lock3 and 1Lock5 set to 1 hide those two locks, and the others stay shown.
		PlayerPrefs.SetInt ("Lock3", 1);
		PlayerPrefs.SetInt ("1Lock5", 1);
		Run (0.1f);
		Assert.False (first.Lock3.activeSelf);
		Assert.True (first.Lock2.activeSelf);
		Assert.False (second.Lock5.activeSelf);
		Assert.True (second.Lock3.activeSelf);
		// A Player touch stores Lock2, which hides the first screen's Lock2 but not the second
		// screen's.
		Touch (unlock, "Player");
		Run (0.1f);
		Assert.Equal (1, PlayerPrefs.GetInt ("Lock2"));
		Assert.False (first.Lock2.activeSelf);
		Assert.True (second.Lock2.activeSelf);
	}

	[Theory]
	[InlineData ("Restart", true, false)]
	[InlineData ("Restart1", false, true)]
	public void RestartPrefsReopenTheLevelPanel (string pref, bool first, bool second)
	{
		// Restart reopens only RestartCode's panel, and Restart1 only RestartCode2's.
		PlayerPrefs.SetInt (pref, 1);
		RestartCode code = Add<RestartCode> ();
		RestartCode2 code2 = Add<RestartCode2> ();
		code.levelpannel.SetActive (false);
		code2.levelpannel.SetActive (false);
		Run (0.1f);
		Assert.Equal (first, code.levelpannel.activeSelf);
		Assert.Equal (second, code2.levelpannel.activeSelf);
	}

	[Fact]
	public void LoadingDotsShowInTurnOneSecondApart ()
	{
		// d2 and d3 start inactive. d2 appears between 0.9 and 1.1 s, and d3 by 2.1 s.
		GameObject d1 = Obj ("d1"), d2 = Obj ("d2", false), d3 = Obj ("d3", false);
		Code1 one = d1.AddComponent<Code1> ();
		one.c1 = d1;
		one.c2 = d2;
		Code2 two = d2.AddComponent<Code2> ();
		two.c2 = d2;
		two.c3 = d3;
		Code3 three = d3.AddComponent<Code3> ();
		three.c1 = d1;
		three.c2 = d2;
		three.c3 = d3;
		Run (0.9f);
		Assert.True (d1.activeSelf);
		Assert.False (d2.activeSelf);
		Run (0.2f);
		Assert.True (d2.activeSelf);
		Assert.False (d3.activeSelf);
		Run (1f);
		Assert.True (d3.activeSelf);
	}
}

public class ShareTests : SceneTest
{
	[Fact]
	public void ShareWritesAScreenshotAndStartsTheSendIntent ()
	{
		share sharer = Obj ("Share").AddComponent<share> ();
		sharer.buttonShare = Obj ("ShareButton").AddComponent<UnityEngine.UI.Image> ();
		sharer.Buttons = new[] { Part ("Play"), Part ("Pause") };
		sharer.mensaje = "my lifter";
		// ButtonShare sets the listed buttons' alpha to 0 and disables its own image before
		// capturing. After Run, both are restored.
		sharer.ButtonShare ();
		Assert.Equal (0, sharer.Buttons [1].GetComponent<UnityEngine.UI.Image> ().color.a);
		Assert.False (sharer.buttonShare.enabled);
		Run (0.02f);
		// The screenshot path is taken from the recorded uri text and must lie under
		// persistentDataPath. The file is read, then deleted.
		string path = System.Text.RegularExpressions.Regex.Match (Output, @"android\.net\.Uri\.parse\(file://(.*\.png)\)").Groups [1].Value;
		Assert.StartsWith (Application.persistentDataPath, path);
		byte[] png = System.IO.File.ReadAllBytes (path);
		System.IO.File.Delete (path);
		// Only the first 24 bytes of the file are compared, against a fixed header.
		Assert.Equal (new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 5, 0, 0, 0, 3, 32 }, png [..24]);
		// Each intent step is recorded once: the stream uri, the message text, the image/png type
		// and the start of the activity.
		Assert.Equal (1, Count ("putExtra(EXTRA_STREAM, android.net.Uri.parse)"));
		Assert.Equal (1, Count ("putExtra(EXTRA_TEXT, my lifter)"));
		Assert.Equal (1, Count ("setType(image/png)"));
		Assert.Equal (1, Count ("currentActivity.startActivity(android.content.Intent)"));
		Assert.True (sharer.buttonShare.enabled);
		Assert.Equal (1, sharer.Buttons [0].GetComponent<UnityEngine.UI.Image> ().color.a);
	}
}
