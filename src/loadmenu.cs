using UnityEngine;

/// <summary>
/// Shows an interstitial at 5 s and loads scene 1 at 7 s. Coming from "Splash" also sets the
/// level-complete menu flag.
/// </summary>
public class loadmenu : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Invoke ("callad",5f);
		Invoke ("dotheload",7f); 
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void callad(){
		AdsManager.Instance.ShowInterstitail();
	}
	void dotheload(){
		if(Application.loadedLevelName.Equals ("Splash"))
		{
			Application.LoadLevel(1);
			mainmenu.levelcompmenu=true;
				Debug.LogError ("CallingCheck");
		}
		else {
			Application.LoadLevel(1);
				Debug.LogError ("Else");
		}
	}
}
