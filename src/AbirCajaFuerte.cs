using UnityEngine;

public class AbirCajaFuerte : MonoBehaviour {

    float timeDown;
    private bool presionado;
    public GameObject cajabaierta;

    void Start()
    {
        timeDown = 0;
        presionado = false;
    }
    void OnMouseDown()
    {
        presionado = true;
    }

    void OnMouseUp()
    {
        presionado = false;
    }
	
	// Update is called once per frame
    void Update() {
        // Only leftward tilt counts while pressed, and the total is kept across presses.
        if (presionado)
        {
            if (Input.acceleration.x * Time.deltaTime < 0)
            {
                timeDown = timeDown + Input.acceleration.x * Time.deltaTime;
            }
        }
        // When tilt times time passes -2.2, the box opens, and the total starts again.
        if (timeDown < -2.2f)
        {
           
            cajabaierta.SetActive(true);
            cajabaierta.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
            timeDown = 0;
        }
    }
}
