/*
 * Checks the menu scene as Program builds it by calling its button methods directly and reading
 * the activeSelf of the wired objects. Each test starts from GameTest's reset engine; Menu sets
 * UnlockedLevel, opens scene 1 and runs one frame so Start has run. A scene load asked for by a
 * button opens only at the end of a later Host.Step, so tests step before reading
 * Application.loadedLevel. Clicks reads the clips played on PlaySoundMenu's effect source, which
 * PlayOneShot skips while that source is muted.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest {
	/// <summary>
	/// Reading public fields by name lets the theories loop over Objective n Selected, Obj n and
	/// Objective n Locked.
	/// </summary>
	static GameObject Get (mainmenu menu, string field) {
		return (GameObject)typeof (mainmenu).GetField (field).GetValue (menu);
	}

	/// <summary>Opens the list at the level and clicks the button, counting only its click.</summary>
	static mainmenu Choose (int level, string button) {
		mainmenu menu = Menu (level);
		menu.playscreen1 ();
		// Clearing after playscreen1 drops that button's own click, so Single and Empty count only
		// the chosen button's click.
		Clicks.Clear ();
		typeof (mainmenu).GetMethod (button).Invoke (menu, null);
		return menu;
	}

	[Fact]
	public void FirstStartSeedsLevelOneAndShowsStartScreen () {
		// Host.Reset in GameTest cleared every preference, so this expects the menu itself to
		// store UnlockedLevel 1.
		Host.Open (1);
		Host.Step ();
		mainmenu menu = Host.Find<mainmenu> ();
		Assert.Equal (1, PlayerPrefs.GetInt ("UnlockedLevel"));
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
	}

	[Fact]
	public void LaunchLoadsTheMenuAfterSevenSeconds () {
		Host.Open (0);
		// 6.9 s runs round(6.9 / 0.02) = 345 frames and 0.1 s five more, bringing unscaled time to
		// 7 s; the extra Step gives the pending load a frame end to open at.
		Host.Run (6.9f);
		Assert.Equal (0, Application.loadedLevel);
		Host.Run (0.1f);
		Host.Step ();
		Assert.Equal (1, Application.loadedLevel);
		Assert.True (Host.Find<mainmenu> ().Screen1.activeSelf);
	}

	[Fact]
	public void PlayShowsTheAdAndOpensTheMissionList () {
		// Splash is build index 2; the test expects one interstitial request within 5 s and the
		// menu back on its list page by 7 s.
		Menu (1).playscreen ();
		Host.Step ();
		Assert.Equal ("Splash", Application.loadedLevelName);
		Host.Run (5);
		Assert.Equal (new[] { "ShowInterstitail" }, AdsManager.Instance.fullScreenAds);
		Host.Run (2);
		Host.Step ();
		Assert.Equal (1, Application.loadedLevel);
		Assert.True (Host.Find<mainmenu> ().Screen2.activeSelf);
		Assert.False (mainmenu.levelcompmenu);
	}

	[Fact]
	public void MenuFlagsOpenTheListOrItsSecondPageOnce () {
		// These flags are static, so they outlive scene loads; GameTest clears them, and each is
		// expected to act on one opening and then be cleared, leaving the third Menu (4) on
		// Screen1.
		mainmenu.levelcompmenu = true;
		mainmenu menu = Menu (1);
		Assert.True (menu.Screen2.activeSelf);
		Assert.False (menu.Screen1.activeSelf);
		Assert.False (mainmenu.levelcompmenu);

		mainmenu.afterdone = true;
		menu = Menu (4);
		Assert.True (menu.Screen2N.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
		Assert.False (mainmenu.afterdone);

		Assert.True (Menu (4).Screen1.activeSelf);
	}

	[Theory]
	[InlineData (1)]
	[InlineData (2)]
	[InlineData (3)]
	[InlineData (4)]
	public void MissionListHighlightsTheHighestOpenMission (int level) {
		// For unlocked level 3, Objective3Selected is expected on, Obj1 and Obj2 on and
		// Objective4Locked on; Objective1Locked is never checked because n starts its lock test at
		// 2.
		mainmenu menu = Menu (level);
		menu.playscreen1 ();
		for (int n = 1; n <= 4; n++) {
			Assert.Equal (n == level, Get (menu, "Objective" + n + "Selected").activeSelf);
			Assert.Equal (n < level, Get (menu, "Obj" + n).activeSelf);
			if (n > 1)
				Assert.Equal (n > level, Get (menu, "Objective" + n + "Locked").activeSelf);
		}
		Assert.Equal (level == 4, menu.nextmission.activeSelf);
		Assert.True (menu.Screen2.activeSelf);
		Assert.True (AdsManager.Instance.bannerShowing);
		// The one click is the playscreen1 press, since Menu's first frame plays none.
		Assert.Single (Clicks);
	}

	[Theory]
	[InlineData ("button1selected", 1, 10)]
	[InlineData ("button2selected", 2, 10)]
	[InlineData ("button3selected", 3, 10)]
	[InlineData ("button4selected", 4, 10)]
	[InlineData ("button5selected", 5, 10)]
	[InlineData ("button6selected", 6, 10)]
	[InlineData ("button7selected", 7, 10)]
	[InlineData ("button8selected", 8, 10)]
	[InlineData ("button9selected", 9, 10)]
	[InlineData ("button10selected", 10, 10)]
	[InlineData ("select1", 1, 3)]
	[InlineData ("select2", 2, 3)]
	[InlineData ("select3", 3, 3)]
	public void SelectingAnOpenMissionHighlightsItAndShowsTheOthers (string button, int mission, int level) {
		// Any mission up to the unlocked level can be chosen; exactly that one is highlighted and
		// every other open mission shows its Obj object.
		mainmenu menu = Choose (level, button);
		for (int n = 1; n <= level; n++) {
			Assert.Equal (n == mission, Get (menu, "Objective" + n + "Selected").activeSelf);
			Assert.Equal (n != mission, Get (menu, "Obj" + n).activeSelf);
		}
		Assert.Single (Clicks);
	}

	[Theory]
	[InlineData ("button2selected", 2, 1)]
	[InlineData ("button3selected", 3, 2)]
	[InlineData ("button4selected", 4, 3)]
	[InlineData ("button5selected", 5, 4)]
	[InlineData ("button6selected", 6, 5)]
	[InlineData ("button7selected", 7, 6)]
	[InlineData ("button8selected", 8, 7)]
	[InlineData ("button9selected", 9, 8)]
	[InlineData ("button10selected", 10, 9)]
	[InlineData ("select2", 2, 1)]
	[InlineData ("select3", 3, 2)]
	public void SelectingALockedMissionKeepsItLocked (string button, int mission, int level) {
		// Each case picks the mission one past the unlocked level, which should stay locked,
		// unhighlighted and silent.
		mainmenu menu = Choose (level, button);
		Assert.False (Get (menu, "Objective" + mission + "Selected").activeSelf);
		Assert.True (Get (menu, "Objective" + mission + "Locked").activeSelf);
		Assert.Empty (Clicks);
	}

	[Fact]
	public void MissionStartLoadsTheHighlightedMission () {
		mainmenu menu = Menu (3);
		menu.playscreen1 ();
		menu.select2 ();
		menu.MissionStart ();
		Host.Step ();
		// Mission1Objective2 is build index 5, which Build does not make, so Program.ended is set;
		// Install clears it for the next test.
		Assert.Equal ("Mission1Objective2", Application.loadedLevelName);

		Choose (10, "button9selected").MissionStart ();
		Host.Step ();
		// Mission 9 chosen on the second page is expected to load build index 12, the last entry,
		// "Mission10".
		Assert.Equal (12, Application.loadedLevel);
	}

	[Fact]
	public void SelectingAnotherMissionClearsTheSecondPageHighlight () {
		// Choosing mission 2 after mission 5 must clear the second page's highlight, or
		// MissionStart would still see mission 5.
		mainmenu menu = Choose (5, "button5selected");
		menu.button2selected ();
		Assert.False (menu.Objective5Selected.activeSelf);
		Assert.True (menu.Obj5.activeSelf);
		menu.MissionStart ();
		Host.Step ();
		Assert.Equal ("Mission1Objective2", Application.loadedLevelName);
	}

	[Fact]
	public void ListPagesTurnAndGoBack () {
		// Level 4 is the lowest level at which nextmission is shown, so paging can be reached.
		mainmenu menu = Menu (4);
		menu.playscreen1 ();
		menu.nextMission ();
		Assert.True (menu.Screen2N.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
		menu.backmission ();
		Assert.True (menu.Screen2.activeSelf);
		Assert.False (menu.Screen2N.activeSelf);
		menu.nextMission ();
		menu.backbutton ();
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (menu.Screen2N.activeSelf);
	}

	[Fact]
	public void SettingsPanelOpensAndCloses () {
		mainmenu menu = Menu (1);
		menu.settingpressed ();
		Assert.True (menu.settingpnl.activeSelf);
		Assert.False (menu.playbtn.activeSelf);
		Assert.False (menu.title.activeSelf);
		menu.closesetting ();
		Assert.False (menu.settingpnl.activeSelf);
		Assert.True (menu.playbtn.activeSelf);
		Assert.True (menu.settingbtn.activeSelf);
	}

	[Fact]
	public void SoundTogglesSaveApplyAndShowOnTheNextStart () {
		mainmenu menu = Menu (1);
		PlaySoundMenu sound = Host.Find<PlaySoundMenu> ();
		Assert.True (sound.bgMusic.isPlaying);
		// The argument passed is ignored in the checks; each toggle is expected to flip the saved
		// value from 1 to 0.
		menu.music_Toggle (false);
		menu.sound_Toggle (false);
		Assert.False (sound.bgMusic.isPlaying);
		Assert.Equal (0, PlayerPrefs.GetInt ("background"));
		Assert.Equal (0, PlayerPrefs.GetInt ("soundEffects"));
		Clicks.Clear ();
		// With sound effects off the source is muted, so backbutton's click is not recorded.
		menu.backbutton ();
		Assert.Empty (Clicks);

		// MyAudioSettings keeps its static values across the reload, and the new menu is expected
		// to show the off images from them.
		menu = Menu (1);
		Assert.True (menu.musicoffpng.activeSelf);
		Assert.False (menu.musiconpng.activeSelf);
		Assert.True (menu.soundoffpng.activeSelf);
		Assert.False (menu.soundonpng.activeSelf);
		Assert.False (Host.Find<PlaySoundMenu> ().bgMusic.isPlaying);

		menu.music_Toggle (true);
		Assert.Equal (1, PlayerPrefs.GetInt ("background"));
		Assert.True (Host.Find<PlaySoundMenu> ().bgMusic.isPlaying);
	}

	[Fact]
	public void EscapeLeavesTheListThenOpensTheQuitDialog () {
		mainmenu menu = Menu (1);
		menu.playscreen1 ();
		// Overwriting the text shows that Escape restores the mission text rather than leaving it
		// as it was.
		menu.Animation2.text = "typed";
		// A pressed key is down only during the next Step, so each press needs its own frame.
		Host.PressKey (KeyCode.Escape);
		Host.Step ();
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
		Assert.Equal ("Eliminate Tower Enimies", menu.Animation2.text);

		Host.PressKey (KeyCode.Escape);
		Host.Step ();
		Assert.True (menu.QuitScreen.activeSelf);
		Assert.True (AdsManager.Instance.largeNativeShowing);
		Assert.Equal (new[] { "QuitAD" }, AdsManager.Instance.fullScreenAds);
		menu.noquit ();
		Assert.False (menu.QuitScreen.activeSelf);
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (AdsManager.Instance.largeNativeShowing);
		// yesquit is expected to reach Application.Quit, which sets Host.quitRequested.
		menu.yesquit ();
		Assert.True (Host.quitRequested);
	}

	[Fact]
	public void QuitAdIsAskedOncePerOpeningOfTheDialog () {
		mainmenu menu = Menu (1);
		// The first press opens the quit dialog; the two presses after it are expected to keep it
		// open without another QuitAD request.
		for (int i = 0; i < 3; i++) {
			Host.PressKey (KeyCode.Escape);
			Host.Step ();
		}
		Assert.True (menu.QuitScreen.activeSelf);
		Assert.Single (AdsManager.Instance.fullScreenAds);
		menu.closequit ();
		Assert.False (menu.QuitScreen.activeSelf);
		Assert.True (menu.Screen1.activeSelf);
		Assert.False (AdsManager.Instance.largeNativeShowing);
		// Reopening after closequit asks for a second ad.
		Host.PressKey (KeyCode.Escape);
		Host.Step ();
		Assert.True (menu.QuitScreen.activeSelf);
		Assert.Equal (2, AdsManager.Instance.fullScreenAds.Count);
	}

	[Fact]
	public void ShareAndMoreHandOnTheStoreLinks () {
		mainmenu menu = Menu (1);
		menu.sharebutton ();
		menu.morebutton ();
		// Sharing and opening a page only write log lines here, so the log is where the test
		// looks.
		Assert.Contains (Host.log, l => l.StartsWith ("Share: ") && l.Contains (" https://"));
		Assert.Contains (Host.log, l => l.StartsWith ("OpenURL https://"));
	}
}
