/*
 * Sums the time spent dragging; once the total passes 1.5 seconds, it sets the animator's shake
 * flag.
 */
using UnityEngine;

public class DragCaja : MonoBehaviour {
    private float timepo;
	void Start () {
        timepo = 0;   
	}
    void OnMouseDrag()
    {
        timepo = timepo + Time.deltaTime;
    }
	
	void Update () {
        if (timepo > 1.5f)
        {
            GetComponent<Animator>().SetBool("shake", true);
            
        }
	}
}
