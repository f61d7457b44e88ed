/*
 * If dropped inside local x 2.03 to 2.74 and y -2.2 to -0.83, hides this sprite and shows
 * elefanteAni in its place.
 */
using UnityEngine;

public class VerPosElefante : MonoBehaviour {
    public GameObject elefanteAni;
    void OnMouseUp()
    {
        if (transform.localPosition.x > 2.03 
                && transform.localPosition.x < 2.74
                    && transform.localPosition.y > -2.2
                        && transform.localPosition.y < -.83)
        {
            elefanteAni.SetActive(true);
            GetComponent<SpriteRenderer>().enabled = false;
        }
    }
}
