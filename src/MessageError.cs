using UnityEngine;

public class MessageError : MonoBehaviour {


	// Use this for initialization
    void Start()
    {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Sends the error message every frame this is active.
        GameObject.Find("Error").SendMessage("OnMouseUpAsButton");
	}
}
