/*
 * Refills the player's health once, when this object's forward ray touches something tagged Player
 * within 1 unit.
 */
using UnityEngine;

public class healthgain : MonoBehaviour {
		public GameObject healthbox1;
		public GameObject healthbox2;
		public GameObject gethealth;
		public FPSPlayer objhealth;
		public bool once;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		
	void FixedUpdate(){
				Vector3 fwd =transform.TransformDirection(Vector3.forward);
				Debug.DrawRay(transform.position,fwd,Color.red);
				
				RaycastHit hit;
				if(Physics.Raycast(transform.position,fwd ,out hit,1f))
					
				{	
						print(hit.transform.gameObject.tag);
						if (hit.transform.gameObject.tag =="Player") {
					if(once==false)
					{
							Debug. LogError ("EnterHealth");
							gethealth.SetActive (true);
							// 1000 hit points is the top of the range TextAnimation reads and
							// shows as a full health bar; once stops the refill and its effects
							// from repeating.
							objhealth.hitPoints =1000f;
							healthbox1.SetActive (false);
							healthbox2.SetActive (false);
					        once = true;
					return;
					}

					}
				}

	}
}
