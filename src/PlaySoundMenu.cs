/*
 * Plays the menu's button click on soundEffects only while MyAudioSettings.soundEffects is 1; on
 * Start it plays or stops bgMusic and mutes soundEffects from the saved settings, and Awake keeps
 * the latest instance.
 */
using UnityEngine;

/// <summary>
/// Plays the menu's background music and button click as MyAudioSettings says.
/// </summary>
public class PlaySoundMenu : MonoBehaviour {
	public static PlaySoundMenu instance;
	public AudioSource bgMusic;
	public AudioSource soundEffects;
	public AudioClip buttonClick;

	void Awake () {
		instance = this;
	}

	void Start () {
		BgMusicCheck ();
		BgSoundCheck ();
	}

	public void PlayButtonSound () {
		if (MyAudioSettings.soundEffects == 1) {
			soundEffects.PlayOneShot (buttonClick);
		}
	}
	public void BgMusicCheck () {
		if (MyAudioSettings.background == 1) {
			bgMusic.Play ();
		} else {
			bgMusic.Stop ();
		}
	}
	public void BgSoundCheck () {
		soundEffects.mute = MyAudioSettings.soundEffects == 0;
	}
}
