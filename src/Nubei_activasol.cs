/*
 * Dragging this cloud fades it and nube2 to nube4 by 0.006 alpha per frame. colorA follows this
 * object's alpha from 1: below 0.5 the sun appears, and below 0.3 the three rain objects are
 * hidden. Once the alpha is below zero, gato1a and gato1b are swapped for gato2 and
 * GameObjectNextLevel receives OnMouseUpAsButton.
 */
using UnityEngine;

public class Nubei_activasol : MonoBehaviour {
    
    public GameObject nube2, nube3, nube4, sol;
	public GameObject lluvia1, lluvia2, lluvia3;
    public GameObject gato1a, gato1b, gato2;
    public int nextScene;
    private float colorA;
    private float alfa;
    private Color color;
    /// <summary>
    /// Set after the finish so that later drags do nothing.
    /// </summary>
    private bool una_vez;
	
	// Use this for initialization
	void Start () {
        alfa = .006f;
        // Assumes the sprite starts fully opaque; colorA only takes the real alpha after the first
        // fade.
        colorA = 1f;
	}

    void OnMouseDrag()
    {
        if (una_vez==false)
        {
            if (colorA < 0f)
            {
                gato1a.SetActive(false);
                gato1b.SetActive(false);
                gato2.SetActive(true);
                GameObject.Find("GameObjectNextLevel").SendMessage("OnMouseUpAsButton");
                una_vez = true;
            }
            else
            {
                // Tested before this frame's fade, so each threshold takes effect one drag frame
                // after it is crossed.
                if (lluvia1.activeSelf==true && colorA<.3)
                {
                    lluvia1.SetActive(false);
                    lluvia2.SetActive(false);
                    lluvia3.SetActive(false);   
                } 
                if (sol.activeSelf == false && colorA < .5)
                {
                    sol.SetActive(true);
                }
                colorA = modifica_alfa(this.gameObject, alfa);
                modifica_alfa(nube2, alfa);
                modifica_alfa(nube3, alfa);
                modifica_alfa(nube4, alfa);
            }

        }
       
    }
   public float modifica_alfa(GameObject ob,float alf)
    {
        color = ob.GetComponent<SpriteRenderer>().color;
        color.a = color.a - alf;
        ob.GetComponent<SpriteRenderer>().color = color;
        return color.a;
       
    } 
}
