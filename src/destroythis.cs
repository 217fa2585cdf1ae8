using UnityEngine;

/// <summary>
/// Removes its own object 3 s after it starts.
/// </summary>
public class destroythis : MonoBehaviour {

	// Use this for initialization
	void Start () {
			Invoke ("destroyt", 3f);
		}
	
	// Update is called once per frame
	void Update () {
	
	}
	void destroyt(){
		Destroy (gameObject);
	}
}
