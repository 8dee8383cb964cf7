/*
 * Once drop is false, freezes the taxi, shows the next point and hides the wheel, then after sec
 * seconds restores control and unfreezes it.
 */
using UnityEngine;


namespace CinemaDirector
{
    public class DropCeleb : MonoBehaviour {
        public Transform Taxi;
        public float distance;
        public GameObject RCCCanvas;
        public GameObject triggerBox,nextPoint,SecondryBox;
        public float sec;
        public moneySys money;
        public bool drop;
        public Transform popupMoney;
        public pauseMenu wheel;
        // Use this for initialization
        void Start ()
        {


        }


        // Update is called once per frame
        void Update()
        {
            if (drop) return; // dropped off already
            // Set first so this runs once per drop, not every frame.
            drop = true;
            Taxi.GetComponent<Rigidbody>().isKinematic = true;     
            nextPoint.SetActive(true);
            wheel.hideWheel();
            // Invoke finds kinemeticOff by name, so renaming it breaks this silently.
            Invoke("kinemeticOff", sec);
        }

        void kinemeticOff()
        {
            wheel.ControllerActive();

            Taxi.GetComponent<Rigidbody>().isKinematic = false;
            

        }
    }
}
