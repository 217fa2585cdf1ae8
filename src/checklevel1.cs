using UnityEngine;

public class checklevel1 : MonoBehaviour {
	public GameObject Sniper1;
	public GameObject textget;
	public WeaponBehavior objpw;
	public GameObject Actioncam;
	public GameObject player;
	bool once;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Unity's == treats a destroyed object as null, so this holds on every frame after Sniper1
		// is destroyed; once keeps nextmeth from being queued again.
		if (Sniper1 == null && !once) {
			once = true;
			textget.SetActive(true);
			objpw.haveWeapon=true;
			Invoke ("nextmeth",4f);
		}
	}
	/// <summary>
	/// Swaps the player for the action camera for 18 s, then destroys the camera and restores the
	/// player.
	/// </summary>
	void nextmeth(){
		player.SetActive (false);
		Actioncam.SetActive (true);
		Invoke ("tex",18f);
	}
	void tex(){
		Destroy (Actioncam);
		player.SetActive (true);
	}
}
