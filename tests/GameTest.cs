using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>Starts each test on an empty engine with the example's build list and scenes.</summary>
public abstract class GameTest {
	protected GameTest () {
		Host.Reset ();
		Program.Install ();
		AdsManager.Instance = new AdsManager ();
		MyAudioSettings.background = 1;
		MyAudioSettings.soundEffects = 1;
		mainmenu.levelcompmenu = false;
		mainmenu.afterdone = false;
		climbingray.climbUp = false;
		climbingray.ClimbDown = false;
	}

	/// <summary>Opens the menu scene as the example builds it and runs its first frame.</summary>
	protected static mainmenu Menu (int unlocked) {
		PlayerPrefs.SetInt ("UnlockedLevel", unlocked);
		Host.Open (1);
		Host.Step ();
		return Host.Find<mainmenu> ();
	}

	protected static List<AudioClip> Clicks {
		get { return Host.Find<PlaySoundMenu> ().soundEffects.played; }
	}

	/// <summary>A script on its own object, its fields filled as a scene's inspector would.</summary>
	protected static T Script<T> () where T : MonoBehaviour, new() {
		return Program.Wire (new GameObject (typeof (T).Name).AddComponent<T> ());
	}
}
