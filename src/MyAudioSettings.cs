using UnityEngine;

/// <summary>
/// The menu's audio settings, 1 for on and 0 for off, kept in PlayerPrefs. Both are on until a
/// toggle saves otherwise.
/// </summary>
public static class MyAudioSettings {
	public static int background = Load ("background");
	public static int soundEffects = Load ("soundEffects");

	static int Load (string key) {
		if (PlayerPrefs.HasKey (key)) {
			return PlayerPrefs.GetInt (key);
		}
		return 1;
	}
	/// <summary>
	/// mainmenu.music_Toggle puts the old value in the field first; this flips it, saves it and
	/// returns the new value.
	/// </summary>
	public static int ToggleSaveBackgroundSoundSettings () {
		return Save ("background", 1 - background);
	}
	public static int ToggleSaveSoundEffectsSettings () {
		return Save ("soundEffects", 1 - soundEffects);
	}
	static int Save (string key, int value) {
		PlayerPrefs.SetInt (key, value);
		PlayerPrefs.Save ();
		return value;
	}
}
