/*
 * On releasing this object, sets the animator's posicion flag if camaleon's local position is
 * inside x -2.85 to -1.84 and y -1.24 to -0.18.
 */
using UnityEngine;

public class VerificarPocision : MonoBehaviour {
    public GameObject camaleon;
    public Animator an;


	void Update () {
	
	}
    void OnMouseUp()
    {
        if (camaleon.transform.localPosition.x > -2.85f && 
                camaleon.transform.localPosition.x < -1.84f && 
                    camaleon.transform.localPosition.y > -1.24f && 
                        camaleon.transform.localPosition.y < -0.18f)
        {
            an.SetBool("posicion", true);
        }
    }    
}
