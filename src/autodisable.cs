using UnityEngine;

/// <summary>
/// Hides its own object 2 s of scaled time after it starts.
/// </summary>
public class autodisable : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Invoke ("disablebutton",2f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void disablebutton(){
		gameObject.SetActive (false);
	}
}
