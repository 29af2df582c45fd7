// Stand-in for the mobile first-person controller of Unity's standard assets; the scripts only switch it on and off.
using UnityEngine;

public class FPSInputControllerMobile : MonoBehaviour {
}
