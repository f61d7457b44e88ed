/*
 * Counts down six seconds and then messages activarNext on every frame. A release sets the
 * animator's click flag; 0.8 seconds later it clears the flag, restarts the countdown and messages
 * activarError.
 */
using UnityEngine;
using System.Collections;

public class desactivarAnimation : MonoBehaviour {
    public Animator animador;
    public GameObject activarError, activarNext;
    float timer = 6f;

    void Update()
    {
        print("hols");
        timer -= Time.deltaTime;
        if (timer < 0)
        {
            activarNext.SendMessage("OnMouseUpAsButton",SendMessageOptions.DontRequireReceiver);
        }
    }

    void OnMouseUp()
    {        
        animador.SetBool("click", true);
        StartCoroutine(WaitSeconds());
    }    

    IEnumerator WaitSeconds() {
        yield return new WaitForSeconds(.8f);
        timer = 6f;
        animador.SetBool("click", false);
        activarError.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
    }
}
