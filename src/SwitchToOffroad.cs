using UnityEngine;


public class SwitchToOffroad : MonoBehaviour {

	public bool Offroad;
	private GameObject bus;
	private float speed;
	private bool twosec;
	// Use this for initialization
	void Start () {
		Invoke("FindPlayer", 2f);
	}
	void FindPlayer(){
		twosec = true;
		bus = GameObject.FindGameObjectWithTag ("Player");
	}
	
	// Update is called once per frame
	void Update () {

		// Skipped until FindPlayer runs two seconds in; before that bus is still null.
		if (twosec == true) {
			if (Offroad == true) {
				bus.GetComponent<RCCCarControllerV2> ().maxspeed = 30;
			} else {
				bus.GetComponent<RCCCarControllerV2> ().maxspeed = 50;
			}
			Debug.Log ("speed now is" + bus.GetComponent<RCCCarControllerV2> ().maxspeed);
		}

	}


	void OnTriggerEnter(Collider col){
		//this check weter the player/bus as bumped the collider
		if (col.gameObject.tag == "Player") {
			// Each entry flips the flag, so passing through again restores on-road speed.
			Offroad = !Offroad;
			Debug.Log ("offroad==" + Offroad);
		}
	}
}
