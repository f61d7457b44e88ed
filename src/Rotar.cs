/*
 * While dragged, rotates the object to face the pointer and turns on mancha2's collider.
 */
using UnityEngine;

public class Rotar : MonoBehaviour {
    public GameObject mancha2;
    void OnMouseDrag()
    {
        Vector3 distanciaXY = Input.mousePosition - Camera.main.WorldToScreenPoint(transform.position);
        // Atan2 gives the pointer's direction from the object in degrees, plus 60; for example,
        // straight up is 90, which becomes 150.
        float rotAngle = Mathf.Atan2(distanciaXY.y, distanciaXY.x) * Mathf.Rad2Deg + 60;
        transform.rotation = Quaternion.AngleAxis(rotAngle, Vector3.forward);
        if (transform.rotation.z != 0)
        {
            mancha2.collider2D.enabled = true;
        }
    }
}
