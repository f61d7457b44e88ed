/*
 * On each frame where both dedo objects are active, messages the NextLevel-tagged object.
 */
using UnityEngine;

public class Verificar : MonoBehaviour {
    
    public GameObject dedo1, dedo2;

    void Update()
    {
        if (dedo1.activeSelf && dedo2.activeSelf)
        {
            GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");
        }

    }
}
