// Stand-in for the phone's share sheet, which is outside code: it logs what it would share.
using UnityEngine;

public static class SocialNetworks {
	public static void ShareURL (string title, string url) {
		Debug.Log ("Share: " + title + " " + url);
	}
}
