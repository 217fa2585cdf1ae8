using UnityEngine;

/// <summary>
/// Loads scene 1 after 7 s. The menu flag is set only when leaving "Splash". callad does nothing.
/// </summary>
public class loadmenuStart : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Invoke ("callad",5f);
		Invoke ("dotheload",7f); 
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void callad(){
	}
	void dotheload(){
		if(Application.loadedLevelName.Equals ("Splash"))
		{
			Application.LoadLevel(1);
			mainmenu.levelcompmenu=true;
		}
		else {
			Application.LoadLevel(1);
		}
	}
}
