/*
 * Switches five block objects on when the object tagged Player is nearer than specifiedDistance
 * and off otherwise. Start waits three seconds, then finds the player and begins a check every two
 * seconds, so the first check runs about five seconds in.
 */
using UnityEngine;

public class trafficControl : MonoBehaviour {
    public Transform player;
    /// <summary>
    /// The comparison is strict, so with 10 a block 8 units away is shown and one exactly 10 away
    /// is hidden.
    /// </summary>
    public float specifiedDistance;

    public Transform blockA;
    public Transform blockB;
    public Transform blockC;
    public Transform blockD;
    public Transform blockE;

    void Start () {
        Invoke("assigningGameObjects", 3);
    }

    void assigningGameObjects () {
        // This replaces any player assigned in the inspector.
        player = GameObject.FindGameObjectWithTag("Player").transform;
        InvokeRepeating("checkPlayerTrafficDistance", 2, 2);
    }

    void checkPlayerTrafficDistance () {
        // A hidden block still has its position, so it reappears once the player comes back within
        // range.
        if (Vector3.Distance(player.position, blockA.position) < specifiedDistance) {
            blockA.gameObject.SetActive(true);
        } else {
            blockA.gameObject.SetActive(false);
        }

        if (Vector3.Distance(player.position, blockB.position) < specifiedDistance) {
            blockB.gameObject.SetActive(true);
        } else {
            blockB.gameObject.SetActive(false);
        }

        if (Vector3.Distance(player.position, blockC.position) < specifiedDistance) {
            blockC.gameObject.SetActive(true);
        } else {
            blockC.gameObject.SetActive(false);
        }

        if (Vector3.Distance(player.position, blockD.position) < specifiedDistance) {
            blockD.gameObject.SetActive(true);
        } else {
            blockD.gameObject.SetActive(false);
        }

        if (Vector3.Distance(player.position, blockE.position) < specifiedDistance) {
            blockE.gameObject.SetActive(true);
        } else {
            blockE.gameObject.SetActive(false);
        }
    }
}
