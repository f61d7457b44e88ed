/*
 * Fades the mancha sprite a little each drag frame; once it is fully faded, the clickable collider
 * moves from this object to brazo.
 */
using UnityEngine;

public class BorrarMancha : MonoBehaviour {

    public GameObject mancha, brazo;
    private Color color;
    private float alfa;
	
	void Start () {
        alfa = .006f;
	}
    void OnMouseDrag()
    {
        modifica_alfa(mancha, alfa);
        print(color.a);
        // Alpha drops by 0.006 per drag frame, so starting from 1 it goes below zero on about the
        // 167th frame.
        if (color.a < 0f)
        {
            brazo.collider2D.enabled = true;
            this.collider2D.enabled = false;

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
