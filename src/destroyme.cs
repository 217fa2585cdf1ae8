using UnityEngine;

public class destroyme : MonoBehaviour {

		public GameObject soldier;
		// Use this for initialization
		void Start () {
			Invoke ("Destroygameobject", 12f);
		}
	
		// Update is called once per frame
		void Update () {
	
		}
		/// <summary>
		/// Destroy takes effect at the end of the frame, so the soldier is still shown 12 s after
		/// start.
		/// </summary>
		void Destroygameobject(){
			Destroy (gameObject);
		soldier.SetActive (true);
		}
}
