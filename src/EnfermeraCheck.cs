/*
 * On release, if the object's local position is inside x 1.85 to 2.45 and y -3.14 to -1.27, it
 * sends OnMouseUpAsButton to nextLevelObject.
 */
using UnityEngine;

public class EnfermeraCheck : MonoBehaviour {
    public GameObject nextLevelObject;

    private void OnMouseUp() {
        if (transform.localPosition.x > 1.85 && 
                transform.localPosition.x < 2.45 && 
                    transform.localPosition.y > -3.14 && 
                        transform.localPosition.y < -1.27) {
            nextLevelObject.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
        }
    }
}
