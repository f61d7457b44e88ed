/*
 * A click saves the local position and sets the animator's click flag; while that flag is true,
 * Update holds the object at that spot.
 */
using UnityEngine;

public class DetenerNino : MonoBehaviour {

    private Vector3 position;

    void OnMouseDown()
    {
        position = this.transform.localPosition;
        GetComponent<Animator>().SetBool("click", true);
    }

    void Update()
    {
        if (GetComponent<Animator>().GetBool("click") == true)
        {
            this.transform.localPosition = position;
        }
    }
}
