/*
 * Drives mission scenes and their scripts through a test host and checks the results: which
 * objects are active, the time scale, saved prefs, scene loads and ad requests. Each test steps
 * single frames or runs the clock for set seconds, and most assertions only hold inside those time
 * windows. The helpers Hud, Press, Level1 and Ahead build shared starting states, and Hud hides
 * objects before the first frame so scripts start from the scene's opening state. Assertions on
 * exact ad lists and on the UnlockedLevel pref assume each test starts without earlier entries.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MissionTests : GameTest {
	/// <summary>The HUD in a mission scene, with what the scene hides at the start hidden.</summary>
	static TextAnimation Hud (int level) {
		Host.Open (level);
		TextAnimation hud = Script<TextAnimation> ();
		// The string is set before the first frame so MissionTextIsTyped has a known text to wait
		// for.
		hud.stringsarray = new[] { "GO" };
		foreach (GameObject o in new[] { hud.pauseDialog, hud.gameover, hud.objectivecompl, hud.moremissiontext, hud.hack, hud.GateAnimation })
			o.SetActive (false);
		Host.Step ();
		return hud;
	}

	static void Press () {
		// One frame follows each press so the HUD reads the key before the test asserts.
		Host.PressKey (KeyCode.Escape);
		Host.Step ();
	}

	[Fact]
	public void CutsceneSwitchesCameraThenLoadsTheMission () {
		Host.Open (3);
		Host.Step ();
		cutscene1 cut = Host.Find<cutscene1> ();
		Assert.True (cut.skipb.activeSelf);
		// After 15 seconds the crash camera has replaced the car camera but the fade is still
		// hidden; 3 more seconds bring the fade, and the next frame has loaded the mission scene.
		Host.Run (15);
		Assert.True (cut.CameraCrash.activeSelf);
		Assert.False (cut.CameraCar.activeSelf);
		Assert.False (cut.fade.activeSelf);
		Host.Run (3);
		Assert.True (cut.fade.activeSelf);
		Host.Step ();
		Assert.Equal ("Mission1 Objective1", Application.loadedLevelName);
	}

	[Fact]
	public void CutsceneSkipButtonFollowsThePrefAndSkips () {
		// With this pref at 1 the skip button stays hidden, but skippressed still loads level 4
		// one frame later.
		PlayerPrefs.SetInt ("cutscene", 1);
		Host.Open (3);
		Host.Step ();
		cutscene1 cut = Host.Find<cutscene1> ();
		Assert.False (cut.skipb.activeSelf);
		cut.skippressed ();
		Host.Step ();
		Assert.Equal (4, Application.loadedLevel);
	}

	[Fact]
	public void BriefingTypewritersTypeTheirStrings () {
		WriteText three = Script<WriteText> ();
		three.stringsarray = new[] { "ab", "cdef", "g" };
		WriteTextSingle single = Script<WriteTextSingle> ();
		single.stringsarray = new[] { "xyz" };
		// At 0.2 seconds each typewriter shows only its first character; by 1.2 seconds the
		// three-area one holds "ab", "cdef" and "g" in order.
		Host.Run (0.2f);
		Assert.Equal ("a", three.TextArea1.text);
		Assert.Equal ("x", single.TextArea1.text);
		Host.Run (1);
		Assert.Equal ("ab", three.TextArea1.text);
		Assert.Equal ("cdef", three.TextArea2.text);
		Assert.Equal ("g", three.TextArea3.text);
		Assert.Equal ("xyz", single.TextArea1.text);
	}

	[Theory]
	[InlineData (1000, 1, 1f)]
	[InlineData (650, 1, 0.7f)]
	[InlineData (350, 2, 0.4f)]
	[InlineData (150, 3, 0.1f)]
	public void HealthBarShowsTheBandOfTheHitPoints (float hitPoints, int image, float fill) {
		TextAnimation hud = Hud (4);
		hud.objfps.hitPoints = hitPoints;
		Host.Step ();
		Image[] images = { hud.healthimages1, hud.healthimage2, hud.healthimage3 };
		for (int i = 0; i < 3; i++)
			Assert.Equal (i + 1 == image, images[i].enabled);
		Assert.Equal (fill, images[image - 1].fillAmount);
	}

	[Fact]
	public void MissionTextIsTyped () {
		TextAnimation hud = Hud (4);
		Host.Run (1);
		Assert.Equal ("GO", hud.TextArea.text);
	}

	[Fact]
	public void EscapePausesAndResumes () {
		TextAnimation hud = Hud (4);
		Press ();
		// The pause ad is checked only after 0.1 seconds of paused time, not on the frame the
		// pause opens.
		Host.Run (0.1f);
		Assert.True (hud.pauseDialog.activeSelf);
		Assert.False (hud.panelgui.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (new[] { "PauseAD" }, AdsManager.Instance.fullScreenAds);
		Assert.True (AdsManager.Instance.bannerShowing);
		Press ();
		Assert.False (hud.pauseDialog.activeSelf);
		Assert.True (hud.panelgui.activeSelf);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AdsManager.Instance.bannerShowing);

		// Pausing and resuming again, by key and by method, within a frame adds no second ad
		// request.
		Press ();
		Press ();
		hud.pausemenu ();
		hud.resume ();
		Host.Run (0.2f);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AdsManager.Instance.bannerShowing);
		Assert.Single (AdsManager.Instance.fullScreenAds);

		// While the objective-complete panel shows, Escape opens no pause dialog.
		hud.objectivecompl.SetActive (true);
		Press ();
		Assert.False (hud.pauseDialog.activeSelf);
	}

	[Fact]
	public void PauseAdsAreAskedOnceUntilResume () {
		TextAnimation hud = Hud (4);
		hud.pausemenu ();
		// A second pausemenu call before resume still yields one request; after resume a new pause
		// yields a second.
		hud.pausemenu ();
		Host.Run (0.2f);
		Assert.Single (AdsManager.Instance.fullScreenAds);
		hud.resume ();
		Assert.Equal (1, Time.timeScale);
		Assert.False (hud.pauseDialog.activeSelf);
		hud.pausemenu ();
		Host.Run (0.2f);
		Assert.Equal (2, AdsManager.Instance.fullScreenAds.Count);
	}

	[Fact]
	public void RestartReloadsAndHomeOpensTheMenu () {
		TextAnimation hud = Hud (5);
		hud.pausemenu ();
		Host.Run (0.2f);
		hud.restart ();
		Host.Step ();
		// Unity's overloaded == reports the destroyed HUD as null once the level reloads.
		Assert.True (hud == null);
		Assert.Equal (5, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AdsManager.Instance.bannerShowing);

		hud = Hud (5);
		hud.pausemenu ();
		Host.Run (0.2f);
		// home loads level 1, restores time scale 1 and hides the large native ad.
		hud.home ();
		Host.Step ();
		Assert.Equal (1, Application.loadedLevel);
		Assert.Equal (1, Time.timeScale);
		Assert.False (AdsManager.Instance.largeNativeShowing);
	}

	[Theory]
	[InlineData (4)]
	[InlineData (5)]
	[InlineData (6)]
	public void NextLevelFromObjectivesOneToThreeOpensTheMissionList (int level) {
		Hud (level).nextlevel ();
		// From levels 4 to 6, nextlevel opens level 1 within 0.04 seconds with Screen2 active.
		Host.Run (0.04f);
		Assert.Equal (1, Application.loadedLevel);
		Assert.True (Host.Find<mainmenu> ().Screen2.activeSelf);
	}

	[Fact]
	public void NextLevelFromObjectiveFourShowsTheTextThenTheSecondPage () {
		// With UnlockedLevel at 4, level 7 first shows the extra mission text and stays loaded for
		// at least 1 second; by 2.1 seconds level 1 shows Screen2N instead of Screen2.
		PlayerPrefs.SetInt ("UnlockedLevel", 4);
		TextAnimation hud = Hud (7);
		hud.objectivecompl.SetActive (true);
		hud.nextlevel ();
		Assert.True (hud.moremissiontext.activeSelf);
		Assert.False (hud.objectivecompl.activeSelf);
		Host.Run (1);
		Assert.Equal (7, Application.loadedLevel);
		Host.Run (1.1f);
		Assert.Equal (1, Application.loadedLevel);
		mainmenu menu = Host.Find<mainmenu> ();
		Assert.True (menu.Screen2N.activeSelf);
		Assert.False (menu.Screen2.activeSelf);
	}

	[Fact]
	public void GateHackUnlocksMissionFourAndCompletes () {
		PlayerPrefs.SetInt ("UnlockedLevel", 2);
		TextAnimation hud = Hud (6);
		// The animator and camera are added disabled so the test can see starthack enable them.
		Animator gate = hud.GateAnimation.AddComponent<Animator> ();
		gate.enabled = false;
		hud.GateCamera.AddComponent<Camera> ().enabled = false;
		hud.starthack ();
		// starthack raises UnlockedLevel from 2 to 4 at once.
		Assert.Equal (4, PlayerPrefs.GetInt ("UnlockedLevel"));
		Assert.True (gate.enabled);
		Assert.True (hud.GateCamera.GetComponent<Camera> ().enabled);
		Assert.True (hud.hack.activeSelf);
		Assert.False (hud.hackbutton.activeSelf);
		// Completion falls between 5 and 7 seconds: the panel appears, the GUI hides and time
		// stops; the level-complete ad follows one second later.
		Host.Run (5);
		Assert.True (hud.GateAnimation.activeSelf);
		Assert.False (hud.objectivecompl.activeSelf);
		Host.Run (2);
		Assert.True (hud.objectivecompl.activeSelf);
		Assert.False (hud.panelgui.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Host.Run (1);
		Assert.Equal (new[] { "LevelCompleteAD" }, AdsManager.Instance.fullScreenAds);
	}

	/// <summary>stored 0 leaves the key unset, as on a fresh install.</summary>
	[Theory]
	[InlineData (6, 6)]
	[InlineData (0, 4)]
	public void GateHackRaisesOnlyALowerLevel (int stored, int unlocked) {
		// A stored 6 stays 6, and an unset key becomes 4.
		if (stored > 0)
			PlayerPrefs.SetInt ("UnlockedLevel", stored);
		TextAnimation hud = Hud (6);
		hud.GateAnimation.AddComponent<Animator> ();
		hud.GateCamera.AddComponent<Camera> ();
		hud.starthack ();
		Assert.Equal (unlocked, PlayerPrefs.GetInt ("UnlockedLevel"));
	}

	[Fact]
	public void DoorsSwapForTheirReplacements () {
		TextAnimation hud = Hud (5);
		hud.doorfunc ();
		hud.door2func ();
		hud.door3func ();
		foreach (GameObject o in new[] { hud.doordef, hud.doorb, hud.doorcube, hud.door2def, hud.door2b, hud.door2cube, hud.door3def, hud.door3b, hud.door3cube })
			Assert.False (o.activeSelf);
		Assert.True (hud.doorrepl.activeSelf && hud.door2repl.activeSelf && hud.door3repl.activeSelf);
	}

	[Fact]
	public void ContinueGivesBackLookAndInput () {
		TextAnimation hud = Hud (4);
		// Both components start disabled so the test shows continuebutton turning them back on.
		hud.camerafp.AddComponent<SmoothMouseLook> ().enabled = false;
		hud.objfps.gameObject.AddComponent<InputControl> ().enabled = false;
		hud.panelgui.SetActive (false);
		hud.continuebutton ();
		Assert.True (hud.camerafp.GetComponent<SmoothMouseLook> ().enabled);
		Assert.True (hud.objfps.GetComponent<InputControl> ().enabled);
		Assert.False (hud.objpanel.activeSelf);
		Assert.True (hud.panelgui.activeSelf);
	}

	/// <summary>unlocked 0 leaves the key unset, as on a fresh install.</summary>
	static level1comp Level1 (int unlocked) {
		// The camera and completion panel are hidden before the first frame, and the four snipers
		// are destroyed after it so the level can count them gone.
		if (unlocked > 0)
			PlayerPrefs.SetInt ("UnlockedLevel", unlocked);
		level1comp level = Script<level1comp> ();
		level.actioncam.SetActive (false);
		level.gamecom.SetActive (false);
		Host.Step ();
		foreach (GameObject sniper in new[] { level.sniper1, level.sniper2, level.sniper3, level.sniper4 })
			Object.Destroy (sniper);
		return level;
	}

	[Theory]
	[InlineData (1)]
	[InlineData (0)]
	public void LevelOneCompletesAfterTheSnipers (int unlocked) {
		level1comp level = Level1 (unlocked);
		// Completion falls between 7.9 and 8.1 seconds; UnlockedLevel becomes 2 whether it was 1
		// or unset.
		Host.Run (7.9f);
		Assert.False (level.gamecom.activeSelf);
		Host.Run (0.2f);
		Assert.True (level.gamecom.activeSelf);
		Assert.False (level.guipanel.activeSelf);
		Assert.Equal (0, Time.timeScale);
		Assert.Equal (2, PlayerPrefs.GetInt ("UnlockedLevel"));
		Host.Run (1);
		Assert.Equal (new[] { "LevelCompleteAD" }, AdsManager.Instance.fullScreenAds);
	}

	[Fact]
	public void LevelOneCompleteKeepsLaterMissionsOpen () {
		// A stored 4 is not lowered to 2.
		Level1 (4);
		Host.Run (9);
		Assert.Equal (4, PlayerPrefs.GetInt ("UnlockedLevel"));
	}

	[Fact]
	public void ActionCameraHidesTheGui () {
		level1comp level = Script<level1comp> ();
		Host.Step ();
		// While the action camera is active the GUI panel is hidden; 19 seconds after it is hidden
		// the GUI is back.
		Assert.False (level.guipanel.activeSelf);
		level.actioncam.SetActive (false);
		Host.Run (19);
		Assert.True (level.guipanel.activeSelf);
	}

	[Fact]
	public void SniperPickupGivesTheWeaponAndReturnsThePlayer () {
		checklevel1 check = Script<checklevel1> ();
		check.textget.SetActive (false);
		check.Actioncam.SetActive (false);
		// Object.Destroy takes effect at the end of the frame, and the test steps twice before
		// checking the pickup.
		Object.Destroy (check.Sniper1);
		Host.Step ();
		Host.Step ();
		Assert.True (check.textget.activeSelf);
		Assert.True (check.objpw.haveWeapon);
		// After 4 seconds the player is hidden for the action camera; by 22 seconds that camera is
		// destroyed and the player is back, and still active 5 seconds later.
		Host.Run (4);
		Assert.False (check.player.activeSelf);
		Assert.True (check.Actioncam.activeSelf);
		Host.Run (18);
		Assert.True (check.Actioncam == null);
		Assert.True (check.player.activeSelf);
		Host.Run (5);
		Assert.True (check.player.activeSelf);
	}

	/// <summary>A tagged sphere one metre ahead of the origin, where the ray scripts stand.</summary>
	static GameObject Ahead (string tag) {
		GameObject target = new GameObject ("target");
		target.tag = tag;
		// The default sphere radius is 0.5, so a forward ray from the origin meets the surface at
		// z 0.5.
		target.AddComponent<SphereCollider> ();
		target.transform.position = new Vector3 (0, 0, 1);
		return target;
	}

	[Fact]
	public void ClimbAndDropButtonsFollowTheRay () {
		climbingray ray = Script<climbingray> ();
		GameObject target = Ahead ("Climbable");
		Host.Step ();
		Assert.True (ray.climbbutton.activeSelf);
		Assert.False (ray.dropablebtn.activeSelf);
		ray.doclimbUp ();
		// climbUp and ClimbDown are static fields, read through the type rather than the instance.
		Assert.True (climbingray.climbUp);
		Host.Run (7);
		Assert.False (ray.climbbutton.activeSelf);

		// Retagging the same target and destroying the three snipers makes the drop button appear
		// two frames later.
		target.tag = "dropable";
		foreach (GameObject sniper in new[] { ray.sniper1, ray.sniper2, ray.sniper3 })
			Object.Destroy (sniper);
		Host.Step ();
		Host.Step ();
		Assert.True (ray.dropablebtn.activeSelf);
		ray.doclimbDown ();
		Assert.True (climbingray.ClimbDown);
		Assert.False (climbingray.climbUp);
		Assert.False (ray.dropablebtn.activeSelf);
	}

	[Fact]
	public void DropBeforeTheSnipersAreGoneShowsTheError () {
		climbingray ray = Script<climbingray> ();
		ray.errorpng.SetActive (false);
		// With the snipers still present, a droppable target shows the error image instead of the
		// drop button.
		Ahead ("dropable");
		Host.Step ();
		Assert.True (ray.errorpng.activeSelf);
		Assert.False (ray.dropablebtn.activeSelf);
	}

	[Fact]
	public void DropRunsTheMoverForFiveSeconds () {
		downray down = Script<downray> ();
		down.playerfps.AddComponent<iMove> ().enabled = false;
		down.p1.SetActive (false);
		down.dodrop ();
		Assert.True (down.playerfps.GetComponent<iMove> ().enabled);
		// dodrop enables the mover, and after 5 seconds it is disabled again with p1 shown and p2
		// hidden.
		Host.Run (5);
		Assert.False (down.playerfps.GetComponent<iMove> ().enabled);
		Assert.True (down.p1.activeSelf);
		Assert.False (down.p2.activeSelf);
	}

	[Fact]
	public void HealthPickupRefillsOnce () {
		healthgain pickup = Script<healthgain> ();
		pickup.gethealth.SetActive (false);
		Ahead ("Player");
		pickup.objhealth.hitPoints = 100;
		Host.Step ();
		Assert.Equal (1000, pickup.objhealth.hitPoints);
		Assert.True (pickup.gethealth.activeSelf);
		Assert.False (pickup.healthbox1.activeSelf || pickup.healthbox2.activeSelf);
		// A second frame with the player still ahead leaves 100 hit points, so the refill happens
		// only once.
		pickup.objhealth.hitPoints = 100;
		Host.Step ();
		Assert.Equal (100, pickup.objhealth.hitPoints);
	}

	[Fact]
	public void GamepadAxisTurnsTheMeshRed () {
		GameObject pad = new GameObject ("pad");
		SkinnedMeshRenderer mesh = pad.AddComponent<SkinnedMeshRenderer> ();
		pad.AddComponent<gamepadcontroller> ();
		// An axis value of 1 gives red and 0.5 gives grey.
		Host.SetAxis ("HorizontalA", 1);
		Host.Step ();
		Assert.Equal (Color.red, mesh.material.color);
		Host.SetAxis ("HorizontalA", 0.5f);
		Host.Step ();
		Assert.Equal (Color.grey, mesh.material.color);
	}

	[Fact]
	public void TimedObjectsHideAndGo () {
		GameObject hidden = Script<autodisable> ().gameObject;
		GameObject gone = Script<destroythis> ().gameObject;
		destroyme me = Script<destroyme> ();
		me.soldier.SetActive (false);
		// autodisable hides its object by 2.1 seconds; destroythis is still present then but gone
		// by 3.1.
		Host.Run (2.1f);
		Assert.False (hidden.activeSelf);
		Assert.True (gone != null);
		Host.Run (1);
		Assert.True (gone == null);
		// destroyme survives to 11.9 seconds with its soldier hidden and is gone by 12.1.
		Host.Run (8.8f);
		Assert.True (me != null);
		Assert.False (me.soldier.activeSelf);
		Host.Run (0.2f);
		Assert.True (me == null);
		// Fields of a destroyed component stay readable from C#, so the soldier it re-shows can
		// still be checked.
		Assert.True (me.soldier.activeSelf);
	}
}
