using UnityEngine;

public class gamepadcontroller : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetAxis ("HorizontalA") > 0.5f) {
			// Reading .material gives this renderer its own material copy, so other objects that
			// share the material keep their color.
			gameObject.GetComponent<SkinnedMeshRenderer>().material.color=Color.red;
		}
		else {
			gameObject.GetComponent<SkinnedMeshRenderer>().material.color=Color.grey;
		}
	}
}
