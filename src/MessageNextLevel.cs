/*
 * On start, sends OnMouseUpAsButton to the object tagged NextLevel.
 */
using UnityEngine;

public class MessageNextLevel : MonoBehaviour {
	void Start () {
        GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");
	
	}
}
