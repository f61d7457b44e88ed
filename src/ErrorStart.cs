/*
 * On start, finds the TimerController in the scene and sends it error once.
 */
using UnityEngine;

public class ErrorStart : MonoBehaviour {
    TimerController timer;
	// Use this for initialization
	void Start () {
        timer = (TimerController)FindObjectOfType(typeof(TimerController));
        timer.SendMessage("error", SendMessageOptions.DontRequireReceiver);
	}
	
}
