/*
 * Drags the object with the pointer. When released with local x left of -1.36 or right of 1.00, it
 * shows nextLevel and hides precioError.
 */
using UnityEngine;

public class MoverSandich : MonoBehaviour {
    private Vector3 screenPoint;
    private Vector3 offset;
    public GameObject nextLevel, precioError;

    void OnMouseDown()
    {
        offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));
    }
    void OnMouseDrag()
    {
        transform.localPosition = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 10)) + offset;
    }

    void OnMouseUp()
    {
        // Any release outside the middle band counts, including repeated releases.
        if (transform.localPosition.x < -1.36f || transform.localPosition.x > 1.00f)
        {
            nextLevel.SetActive(true);
            precioError.SetActive(false);
        }
    }
}
