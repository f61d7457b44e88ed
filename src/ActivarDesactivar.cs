using UnityEngine;

public class ActivarDesactivar : MonoBehaviour {

    public GameObject dedo;

    /// <summary>
    /// The finger sprite is visible only while the press is held.
    /// </summary>
    void OnMouseDown()
    {
        dedo.SetActive(true);
    }
    void OnMouseUp()
    {
        dedo.SetActive(false);
    }


}
