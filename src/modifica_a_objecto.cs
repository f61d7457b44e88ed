/*
 * While pressed, objecto becomes fully opaque and this sprite fully transparent; releasing
 * reverses both.
 */
using UnityEngine;

public class modifica_a_objecto : MonoBehaviour {

    private Color color;
    public GameObject objecto;
    public void OnMouseDown()
    {
        modifica_alfa(objecto, 1f);
        modifica_alfa(this.gameObject, 0f);
    }
    public void OnMouseUp()
    {
        modifica_alfa(objecto, 0f);
        modifica_alfa(this.gameObject, 1f);
    }
    /// <summary>
    /// Sets the alpha to exactly a and keeps the red, green and blue channels.
    /// </summary>
    public void modifica_alfa(GameObject ob, float a)
    {
        color = ob.GetComponent<SpriteRenderer>().color;
        color.a =a;
        ob.GetComponent<SpriteRenderer>().color = color;
    }

}
