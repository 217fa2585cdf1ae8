// Stand-in for the Unity UI types that the scripts call. No renderer: they only keep their state.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text = "";
	}

	public class Image : Behaviour {
		public float fillAmount = 1;
	}
}
