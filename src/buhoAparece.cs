/*
 * Keeps the object's world y between -2.30 and 1.45. Once it is moved past x 4.45 or -4.45, it
 * shows oscurecer, buho and arbol and hides its own sprite and collider. After 1.5 seconds it
 * sends OnMouseUpAsButton to actNext.
 */
using UnityEngine;
using System.Collections;

public class buhoAparece : MonoBehaviour {
	public GameObject oscurecer,buho,arbol,actNext;
	Vector3 temp;
    /// <summary>
    /// Set right after the coroutine starts, so the reveal and the message happen only once.
    /// </summary>
    bool gano;
	void Start () {
        gano = false;
	}
	void Update () {
	
		if(transform.position.y > 1.45f){
		 	temp = new Vector3(transform.position.x,1.45f,transform.position.z);
			transform.position = temp;
		}
		else if(transform.position.y < -2.30f){
		 	temp = new Vector3(transform.position.x,-2.30f,transform.position.z);
			transform.position = temp;
		}
        else if ((transform.position.x>4.45f || transform.position.x < -4.45f) && gano==false)
        {
            oscurecer.SetActive(true);
            buho.SetActive(true);
            arbol.SetActive(true);
            this.GetComponent<SpriteRenderer>().enabled = false;
            this.GetComponent<BoxCollider2D>().enabled = false;
            StartCoroutine(WaitSeconds());
            gano = true;
        }
	}

    IEnumerator WaitSeconds()
    {
        yield return new WaitForSeconds(1.5f);
        actNext.SendMessage("OnMouseUpAsButton", SendMessageOptions.DontRequireReceiver);
    }
}
