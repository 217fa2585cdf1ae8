/*
 * Lets the player drop down. dodrop enables iMove on playerfps for 5 seconds, then disables it,
 * activates p1, moves p2 to a fixed point and deactivates it.
 */
using UnityEngine;

public class downray : MonoBehaviour {
	public GameObject playerfps;
	public GameObject mainplayer;
	
	public GameObject p1;
	public GameObject p2,climbbutton,dropablebtn;
	bool once;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void dodrop(){
		playerfps.GetComponent<iMove>().enabled = true;
		Invoke ("newmethoddrop", 5f);
	}
	 
	void newmethoddrop(){
		Debug.LogError  ("dropable");
		playerfps.GetComponent<iMove>().enabled = false;
		Debug.LogError  ("donedr");
		p1.SetActive(true);
		p2.transform.position= new Vector3(-874.51f,31,167.35f);
		p2.SetActive(false);
		playerfps.GetComponent<iMove> ().enabled = false;
	}

}
