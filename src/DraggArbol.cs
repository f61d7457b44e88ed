/*
 * Lets the player drag the object up and down only, clamped between local y -1.16 and -0.43. Once
 * it rises above -1, it enables nextL's collider and disables its own.
 */
using UnityEngine;

public class DraggArbol : MonoBehaviour {

    private Vector3 screenPoint;
    private Vector3 offset;
    public GameObject nextL;

    void OnMouseDown()
    {
        // The screen x passed in is the object's own local x, so the pointer's horizontal position
        // is ignored.
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(transform.localPosition.x, Input.mousePosition.y, screenPoint.z));
    }
    void OnMouseDrag()
    {
        transform.position = Camera.main.ScreenToWorldPoint(new Vector3(transform.localPosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
    }
    void Update()
    {
        if (transform.localPosition.y < -1.16)
        {
            transform.localPosition = new Vector3(transform.localPosition.x,-1.16f, 10);
        }
        if (transform.localPosition.y > -.43)
        {
            transform.localPosition = new Vector3(transform.localPosition.x, -.43f, 10);
        }
        // Runs every frame, so the colliders swap as soon as y passes -1, even if the drag has not
        // ended.
        if (transform.localPosition.y > -1f) {

            nextL.collider2D.enabled = true;
            this.collider2D.enabled = false ;
        }
    }
}
