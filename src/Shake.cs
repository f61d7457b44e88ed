/*
 * Detects shaking. On each axis, a reading more than 1.5 away from the last counted reading adds a
 * jump and becomes the new reference. When any axis reaches timepo jumps, 25 by default, the
 * animator's shake flag is set.
 */
using UnityEngine;

public class Shake : MonoBehaviour {
    /// <summary>
    /// Last counted reading for each axis, starting at 0.
    /// </summary>
    float ultimoX, ultimoY, ultimoZ;
    int saltosX, saltosY, saltosZ, gano,t;
    public int timepo = 25;
    public int Timevibration = 2000;

	void Start () {        
        ultimoX = 0;
        ultimoY = 0;
        ultimoZ = 0;
        saltosX = 0;
        saltosY = 0;
        saltosZ = 0;
        gano = 0;
        // t is assigned only here, so the t check in Update always passes.
        t = 5;
	}
    void Update()
    {
        if (gano == 0 && t == 5)
        {
            // With a threshold of 1.5, a move from 0 to 1.6 counts one jump, and moving back to 0
            // counts another.
            if (Input.acceleration.x < ultimoX - 1.5f || Input.acceleration.x > ultimoX + 1.5f)
            {
                saltosX++;
                ultimoX = Input.acceleration.x;
            }

            if (Input.acceleration.y < ultimoY - 1.5f || Input.acceleration.y > ultimoY + 1.5f)
            {
                saltosY++;
                ultimoY = Input.acceleration.y;
            }

            if (Input.acceleration.z < ultimoZ - 1.5f || Input.acceleration.z > ultimoZ + 1.5f)
            {
                saltosZ++;
                ultimoZ = Input.acceleration.z;
            }

            // gano becomes 1 so the win runs only once.
            if (saltosX == timepo || saltosY == timepo || saltosZ == timepo)
            {
                gano = 1;
                metodoWin();
            }
        }
    }
    public void metodoWin()
    {
        GetComponent<Animator>().SetBool("shake", true);
    }
}
