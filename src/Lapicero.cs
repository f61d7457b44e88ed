/*
 * A pen that sends its own name to the object named Especifico when clicked. When it receives
 * acertoLapicero, on the next frame it turns off its Animator and sets its rotation's quaternion z
 * component to zero.
 */
using UnityEngine;

public class Lapicero : MonoBehaviour {
    private float zinicial;
    private Quaternion rotacion;
    private GameObject controlador;
    private bool acerto;

	void Start () {
        zinicial = 0;
        controlador = GameObject.Find("Especifico");
	}
	
	// Update is called once per frame
	void Update () {
        if (acerto == true)
        {
            parar();
            acerto = false;
        }
	}

    void OnMouseDown() {
        controlador.SendMessage("intenta", this.gameObject.name);
    }
    void acertoLapicero() { 
        acerto = true;
    }
    void parar()
    {
        this.gameObject.GetComponent<Animator>().enabled = false;
        rotacion = this.gameObject.transform.rotation;
        rotacion.z = zinicial;
        this.gameObject.transform.rotation = rotacion;
       
    }
}
