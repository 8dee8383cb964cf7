// Stand-in for the car controller asset's class: only the member that is used.
using UnityEngine;

public class RCCCarControllerV2 : MonoBehaviour {
	public float maxspeed;
}
