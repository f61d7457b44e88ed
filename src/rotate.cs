using UnityEngine;

public class rotate : MonoBehaviour {
    /* Cambio de animaciones */
    public Animator[] animator;
    public GameObject bCorrecto, bError;

    // Update is called once per frame
    void Update () {
        print("X    : " + Input.acceleration.x);
        // Detectamos movimiento izqierdo o derecho
        if (Input.acceleration.x > 1 || Input.acceleration.x < -1) {
            foreach (Animator item in animator) {
                item.SetBool("activarRot", true);
                bError.SetActive(false);
                bCorrecto.SetActive(true);
            }
            
        }
	}
}
