/*
 * Shows the climb or drop button depending on what lies just ahead of this object, and sets the
 * shared static climbUp and ClimbDown flags when those buttons are pressed.
 */
using UnityEngine;

public class climbingray : MonoBehaviour {
	public GameObject playerfps;
	public GameObject mainplayer;
	public GameObject sniper1;
	public GameObject sniper2;
	public GameObject sniper3;

	public GameObject errorpng;

		public GameObject p1;
		public GameObject p2;
	public static  bool climbUp;
	public static  bool   ClimbDown;
	public GameObject climbbutton;
	public GameObject dropablebtn;
	// Use this for initialization
	void Start () {
		climbbutton.SetActive(false);
		dropablebtn.SetActive (false);
	}
	
	void FixedUpdate(){
		Vector3 fwd =transform.TransformDirection(Vector3.forward);
		Debug.DrawRay(transform.position,fwd,Color.red);
		
		RaycastHit hit;
		// The ray reaches 1 unit; when it hits nothing, the buttons keep their last state.
		if(Physics.Raycast(transform.position,fwd ,out hit,1f))
			
		{
			print(hit.transform.gameObject.tag);
			if (hit.transform.gameObject.tag =="Climbable"){
				Debug.LogError ("up");
				climbbutton.SetActive(true);
				dropablebtn.SetActive(false);
				errorpng.SetActive (false);
				return;
			}

			else  if (hit.transform.gameObject.tag =="dropable"){

				// Dropping is offered only after all three snipers are destroyed, which Unity's ==
				// treats as null; before that, errorpng is shown instead.
				if((sniper1==null) && (sniper2==null) && (sniper3==null)){
					Debug.LogError ("down");
					climbbutton.SetActive(false);
					dropablebtn.SetActive(true);
					errorpng.SetActive (false);
					return;

				}


				else {
				climbbutton.SetActive(false);
				dropablebtn.SetActive(false);
					errorpng.SetActive (true);
				}
			} 
			else { 
				climbbutton.SetActive(false);
				dropablebtn.SetActive(false);
				errorpng.SetActive (false);
			}
			
			
		}
		
		
	}
	public void doclimbUp(){
		Debug.LogError ("upinside");
			climbUp = true;
			ClimbDown = false;
		// Hides the climb button after 7 seconds, though FixedUpdate shows it again while the ray
		// still hits a Climbable object.
		Invoke ("setbuttonoff",7f);

	}
	public void doclimbDown(){
		climbUp = false;
			ClimbDown = true;
		dropablebtn.SetActive (false);

	}
	void setbuttonoff(){
		climbbutton.SetActive(false);
	}
	}
