/*
 * On release outside local x -3.88 to 4.57, or below local y -2.46, sends OnMouseUpAsButton to the
 * NextLevel-tagged object.
 */
using UnityEngine;

public class VerPosCuadrado : MonoBehaviour {

    void OnMouseUp()
    {
        if (transform.localPosition.x < -3.88 || 
                transform.localPosition.x > 4.57 || 
                    transform.localPosition.y < -2.46)
        {
            GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");
        }
    }
}
