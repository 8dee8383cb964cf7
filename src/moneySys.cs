/*
 * A behaviour with no members, so frames find nothing to call on it.
 */
using UnityEngine;

public class moneySys : MonoBehaviour {
}
