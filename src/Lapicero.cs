using UnityEngine;

public class Lapicero : MonoBehaviour {
    private float zinicial;
    private Quaternion t;
    private GameObject go;
    private bool acerto;

	void Start () {
        zinicial = 0;
        // The controller is found by the name "Especifico", which must exist in the scene.
        go = GameObject.Find("Especifico");
	}
	
	// Update is called once per frame
	void Update () {
        // Stopping is deferred to Update and the flag is cleared, so it runs once per correct tap.
        if (acerto == true)
        {
            parar();
            acerto = false;
        }
	}

    void OnMouseDown() {
        go.SendMessage("intenta", this.gameObject.name);
    }
    void acertoLapicero() { 
        acerto = true;
    }
    /// <summary>
    /// Writes the quaternion's z component directly, not an Euler angle.
    /// </summary>
    void parar()
    {
        this.gameObject.GetComponent<Animator>().enabled = false;
        t = this.gameObject.transform.rotation;
        t.z = zinicial;
        this.gameObject.transform.rotation = t;
       
    }
}
