/*
 * While pressed, hides this sprite and shows botonPress instead; releasing swaps them back, giving
 * a pressed-button look.
 */
using UnityEngine;

public class BotonPress : MonoBehaviour {
    public GameObject botonPress;
    void OnMouseDown()
    {
        this.GetComponent<SpriteRenderer>().enabled = false;
        botonPress.SetActive(true);
    }

    void OnMouseUp()
    {
        this.GetComponent<SpriteRenderer>().enabled = true;
        botonPress.SetActive(false);
    }
}
