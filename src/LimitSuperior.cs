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
        // screenPoint is never assigned, so z is always 0.
        Vector3 preVect = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);
        Vector3 preVect2 = Camera.main.ScreenToWorldPoint(preVect) + offset;
        transform.position = preVect2;
        //loking que el limie
        if (transform.position.y > 0.01f)
        {    
            transform.position = new Vector3(transform.position.x, 0.01f, transform.position.z);
        }
    }
}
