// Stand-ins for the outside player code that the scripts reach (the first-person player, its
// weapons, mouse look, input and the drop mover). No registry serves it; these hold only the
// members the scripts use, as behaviours that can be enabled.
using UnityEngine;

public class FPSPlayer : MonoBehaviour {
	public float hitPoints = 1000f;
}

public class PlayerWeapons : MonoBehaviour {
}

public class WeaponBehavior : MonoBehaviour {
	public bool haveWeapon;
}

public class SmoothMouseLook : MonoBehaviour {
}

public class InputControl : MonoBehaviour {
}

public class iMove : MonoBehaviour {
}
