/*
 * Sets the animator's gana flag on the third click; later clicks leave it set.
 */
using UnityEngine;

public class Despertar : MonoBehaviour {

    public Animator animador;
    int toques;

    // Use this for initialization
    void Start()
    {
        toques = 0;
    }
    void OnMouseUpAsButton()
    {
        toques++;
        if (toques == 3)
        {
            animador.SetBool("gana", true);
        }
    }
}
