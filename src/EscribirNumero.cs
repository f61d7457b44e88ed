/*
 * Acts as a digit key: each press writes numero into the first open slot of three. The slots are
 * the guion dash objects. Filling a slot hides its dash and shows the matching digit sprite, such
 * as numero19 for a 9 in slot 1. Only 9, 1 and 5 have sprites, but other values still close the
 * slot. After the third slot fills, a coroutine waits one second, hides all the digits, restores
 * all the dashes, moves guion3 back and sends OnMouseUpAsButton to the Error-tagged object.
 */
using UnityEngine;
using System.Collections;

public class EscribirNumero : MonoBehaviour {

    public int numero;
    public GameObject guion1, guion2, guion3, numero19, numero11, numero15,
                                              numero29, numero21, numero25,
                                              numero39, numero31, numero35;

	void OnMouseDown () {
        if (guion1.activeSelf)
        {
            if (numero == 9)
                numero19.SetActive(true);
            if (numero == 1)
                numero11.SetActive(true);
            if (numero == 5)
                numero15.SetActive(true);
            guion1.SetActive(false);
        }
        else if (guion2.activeSelf)
        {
            if (numero == 9)
                numero29.SetActive(true);
            if (numero == 1)
                numero21.SetActive(true);
            if (numero == 5)
                numero25.SetActive(true);
            guion2.SetActive(false);
            // guion3's collider is turned on only once the second slot is filled.
            guion3.collider2D.enabled = true;
        }
        else
            if (guion3.activeSelf)
            {
                if (numero == 9)
                    numero39.SetActive(true);
                if (numero == 1)
                    numero31.SetActive(true);
                if (numero == 5)
                    numero35.SetActive(true);
                guion3.SetActive(false);
            }  
            else
                return;
        // Filling the third slot starts the reset.
        if (guion3.activeSelf == false)
        {           
            StartCoroutine(wait());
        }

	}
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1f);
        numero19.SetActive(false);
        numero11.SetActive(false);
        numero15.SetActive(false);
        numero29.SetActive(false);
        numero21.SetActive(false);
        numero25.SetActive(false);
        numero39.SetActive(false);
        numero31.SetActive(false);
        numero35.SetActive(false);
        guion1.SetActive(true);
        guion2.SetActive(true);
        guion3.SetActive(true);
        // Undoes the snap to (1.9, 0, 10) that VerificarPos applies when guion3 is dropped.
        guion3.transform.localPosition = new Vector3(0, 0, 10);
        GameObject.FindGameObjectWithTag("Error").SendMessage("OnMouseUpAsButton");
    }
}
