/*
 * Shows or hides the wheel object, which must be set before either call.
 */
using UnityEngine;

public class pauseMenu : MonoBehaviour {

	public GameObject wheel;

	public void hideWheel () {
		wheel.SetActive (false);
	}

	public void ControllerActive () {
		wheel.SetActive (true);
	}
}
