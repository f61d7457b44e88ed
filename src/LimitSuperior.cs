/*
 * Drags the object with the pointer, keeping the offset taken at the press, and stops its world y
 * from going above 0.01.
 */
using UnityEngine;

public class LimitSuperior : MonoBehaviour
{
    // las variables
    private Vector3 screenPoint;
    private Vector3 offset;
    void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
    }
    void OnMouseDrag()
    {
        transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z)) + offset;
        //loking que el limie
        if (transform.position.y > 0.01f)
        {    
            // The clamp runs after each move, so the limit holds on every drag frame while x and z
            // still follow the pointer.
            transform.position = new Vector3(transform.position.x, 0.01f, transform.position.z);
        }
    }
}
