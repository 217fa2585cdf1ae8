// Stand-in for the game's ad service, which is outside code and is not rebuilt here. It shows no
// ad: it logs each request and keeps what is showing and which full-screen ads were asked for.
using System.Collections.Generic;
using UnityEngine;

public class AdsManager {
	public static AdsManager Instance = new AdsManager ();

	public bool bannerShowing;
	public bool largeNativeShowing;
	public readonly List<string> fullScreenAds = new List<string> ();

	public void showBanner () {
		Debug.Log ("Ad: showBanner");
		bannerShowing = true;
	}
	public void hideBanner () {
		Debug.Log ("Ad: hideBanner");
		bannerShowing = false;
	}
	public void ShowLargeNative () {
		Debug.Log ("Ad: ShowLargeNative");
		largeNativeShowing = true;
	}
	public void HideLargeNative () {
		Debug.Log ("Ad: HideLargeNative");
		largeNativeShowing = false;
	}
	public void PauseAD () {
		FullScreen ("PauseAD");
	}
	public void LevelCompleteAD () {
		FullScreen ("LevelCompleteAD");
	}
	public void QuitAD () {
		FullScreen ("QuitAD");
	}
	public void ShowInterstitail () {
		FullScreen ("ShowInterstitail");
	}
	void FullScreen (string ad) {
		Debug.Log ("Ad: " + ad);
		fullScreenAds.Add (ad);
	}
}
