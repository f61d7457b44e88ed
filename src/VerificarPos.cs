/*
 * Watches guion3, the third dash of the digit entry shared with EscribirNumero. When guion3 lies
 * inside local x 1 to 3 and y -1 to 2 while its collider is on, it is snapped into place. If
 * numero19 and numero29 are both showing, the NextLevel-tagged object receives OnMouseUpAsButton.
 * If guion3 is still active, a coroutine then clears all the digits after one second and reopens
 * the three slots.
 */
using UnityEngine;
using System.Collections;

public class VerificarPos : MonoBehaviour {

    public GameObject guion3, guion1, guion2, numero19, numero11, numero15,
                                              numero29, numero21, numero25,
                                              numero39, numero31, numero35;

    // Update is called once per frame
    void Update()
    {
        if (guion3.transform.localPosition.x < 3f && guion3.transform.localPosition.x > 1f
                && guion3.transform.localPosition.y < 2f && guion3.transform.localPosition.y > -1f
                && guion3.collider2D.enabled)
        {
            
            // Snaps into place and disables the collider so it cannot be dragged again, and this runs once a drop.
            guion3.transform.localPosition = new Vector3(1.9f, 0f, 10f);
            guion3.collider2D.enabled = false;
            // Passes only when a 9 was entered in both slot 1 and slot 2.
            if (numero29.activeSelf && numero19.activeSelf)
            {
                GameObject.FindGameObjectWithTag("NextLevel").SendMessage("OnMouseUpAsButton");
            }
            if (guion3.activeSelf)
            {
                StartCoroutine(wait());
            }
        }
    }
    IEnumerator wait()
    {
        yield return new WaitForSeconds(1);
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
        // guion3's collider stays off here; EscribirNumero turns it back on once slot 2 is filled
        // again.
        guion3.transform.localPosition = new Vector3(0, 0, 10);
    }
}
