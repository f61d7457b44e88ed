/*
 * On each frame with exactly two touches, messages the NextLevel-tagged object.
 */
using UnityEngine;

public class MultiToque : MonoBehaviour {
	void Update () {

        if (Input.touchCount == 2)
        {
            GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");            
        }  
    } 
}
