/*
 * Plays the opening cutscene on timers: 5 seconds to showinterior, 10 more to switch to the crash
 * camera, then 3 more to show the fade and load scene 4 asynchronously. The skip button loads
 * scene 4 at once.
 */
using UnityEngine;

public class cutscene1 : MonoBehaviour {
	public GameObject fade;
	public GameObject skipb;
	public GameObject CameraCar;
	public GameObject CameraCrash;
	void Start()
	{
		if (PlayerPrefs.GetInt("cutscene") == 0) {
			skipb.SetActive(true);
		} else {
			skipb.SetActive(false);
		}
		Invoke ("showinterior", 5f);

			AdsManager.Instance.HideLargeNative ();
			AdsManager.Instance.hideBanner ();
	}

	// Update is called once per frame
	void Update () {
	
	}
	void showinterior(){
		Invoke ("showdrop", 10f);

	}
	void showdrop(){
		CameraCar.SetActive (false);
		CameraCrash.SetActive (true);
		Invoke ("loadlevel", 3f);

	}
	void loadlevel(){
		fade.SetActive (true);
		Invoke ("AsynLevel", 0f);
	}
	void AsynLevel() {
		Application.LoadLevelAsync (4);
	}
	public void skippressed() {
		Application.LoadLevel (4);
	}
}
