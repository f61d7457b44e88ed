using UnityEngine;

public class toque_x : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
        
    }

    /// <summary>
    /// A tap sets alpha to 1, so it reveals a hidden sprite and keeps it visible.
    /// </summary>
    void OnMouseDown()
    {
        modifica_alfa(this.gameObject, 1f);
    }
    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Sets an absolute alpha and returns it.
    /// </summary>
    public float modifica_alfa(GameObject ob, float alf)
    {
        Color color = ob.GetComponent<SpriteRenderer>().color;
        color.a = alf;
        ob.GetComponent<SpriteRenderer>().color = color;
        return color.a;

    } 
}
