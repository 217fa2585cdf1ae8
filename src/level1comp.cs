using UnityEngine;
using System.Collections;

/// <summary>
/// Ends level 1 once all four snipers are destroyed, and hides the GUI while the action camera is
/// active.
/// </summary>
public class level1comp : MonoBehaviour {
	public GameObject sniper1;
	public GameObject sniper2;
	public GameObject sniper3;
	public GameObject sniper4;

	public GameObject gamecom;
	public GameObject guipanel;
	public GameObject actioncam;
	bool adscall;

	// Use this for initialization
	void Start () {
		AdsManager.Instance.HideLargeNative ();
		AdsManager.Instance.hideBanner ();

		adscall = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Destroyed objects compare equal to null, so levcom is queued again on every frame after
		// the last sniper dies.
		if (sniper1 == null && sniper2 == null && sniper3 == null && sniper4 == null) {
			Invoke ("levcom",8f);
		}
		if (actioncam.activeInHierarchy) {	
			guipanel.SetActive (false);
			Invoke ("activategui",18.5f);
		}
	}
	void levcom(){

		Time.timeScale = 0;
		// GetInt gives 0 for a missing key, so a fresh install unlocks mission 2 too; only a value
		// below 2 is raised, so later missions stay open.
		if (PlayerPrefs.GetInt ("UnlockedLevel") < 2) {
			PlayerPrefs.SetInt ("UnlockedLevel", 2);
			PlayerPrefs.Save ();
		}
		guipanel.SetActive (false);
		gamecom.SetActive (true);

			StartCoroutine ("adscalling");
	}
	IEnumerator adscalling(){
		for (int i = 0; i < 30; i++) {
			yield return new WaitForSeconds (0);
		}
		// adscall limits level-complete ads to one request per scene load.
		if (!adscall) {
			AdsManager.Instance.showBanner ();
			AdsManager.Instance.ShowLargeNative ();
			AdsManager.Instance.LevelCompleteAD ();
		}
		adscall = true;
	}
	void activategui(){
		guipanel.SetActive (true);
	}
}
