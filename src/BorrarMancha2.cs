/*
 * Fades the mancha sprite while dragged; once its alpha goes below zero, it hands the collider to
 * brazo and sends OnMouseUpAsButton to the object tagged NextLevel.
 */
using UnityEngine;

public class BorrarMancha2 : MonoBehaviour {

    public GameObject mancha, brazo;
    private Color color;
    private float alfa;

    void Start()
    {
        alfa = .006f;
    }
    void OnMouseDrag()
    {
        modifica_alfa(mancha, alfa);
        // color is the field written inside modifica_alfa, so this tests the alpha just set.
        if (color.a < 0f)
        {
            brazo.collider2D.enabled = true;
            this.collider2D.enabled = false;
            GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");
        }
    }
    public float modifica_alfa(GameObject ob, float alf)
    {
        color = ob.GetComponent<SpriteRenderer>().color;
        color.a = color.a - alf;
        ob.GetComponent<SpriteRenderer>().color = color;
        return color.a;

    } 
}
