/*
 * Checks that three pens are clicked in a fixed order: lapicero1, then lapicero2, then lapicero3.
 * Each pen sends its object name to intenta, and aciertos counts the correct clicks so far, which
 * picks the pen expected next. A wrong pick sends error to the TimerController and leaves the
 * count unchanged. The third correct pick sends OnMouseUpAsButton to GameObjectNextLevel.
 */
using UnityEngine;

public class Controllerlv_18 : MonoBehaviour {

    public GameObject lapicero1,lapicero2,lapicero3;
    private TimerController timer;
    /// <summary>
    /// Correct clicks so far, 0 to 3; it starts at 0 by default.
    /// </summary>
    int aciertos;
    
    void Start()
    {
        timer = (TimerController)FindObjectOfType(typeof(TimerController));
    }

	// Update is called once per frame
	void Update () {
	    
	}

    /// <summary>
    /// Matches by GameObject name, so any pen sharing the expected pen's name also counts.
    /// </summary>
    public void intenta(string nombre_la)
    {
        if (aciertos == 0)
        {
            if (string.Equals(nombre_la, lapicero1.name))
            {
                aciertos = aciertos + 1;
                lapicero1.SendMessage("acertoLapicero");
            }
            else
            {
                timer.SendMessage("error", SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (aciertos == 1)
        {
            if (string.Equals(nombre_la, lapicero2.name))
            {
                aciertos = aciertos + 1;
                lapicero2.SendMessage("acertoLapicero");
            }
            else
            {
                timer.SendMessage("error", SendMessageOptions.DontRequireReceiver);
            }
        }
        else if (aciertos == 2)
        {
            if (string.Equals(nombre_la, lapicero3.name))
            {
                aciertos = aciertos + 1;
                lapicero3.SendMessage("acertoLapicero");
            }
            else
            {
                timer.SendMessage("error", SendMessageOptions.DontRequireReceiver);
            }
        }
        // Checked after the branches, so the third hit triggers at once; later calls match no
        // branch, but they still reach this check and send the message again.
        if (aciertos == 3)
        {
            print("pasooo");
            GameObject.Find("GameObjectNextLevel").SendMessage("OnMouseUpAsButton");

        }
    }
}
