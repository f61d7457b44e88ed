using UnityEngine;

/// <summary>
/// Counts large tilt jumps on each axis; timepo jumps on any one axis wins once.
/// </summary>
public class Shake : MonoBehaviour {
    float a, b, c;
    int aa, bb, cc, d,t;
    public int timepo = 25;
    public int Timevibration = 2000;

	void Start () {        
        a = 0;
        b = 0;
        c = 0;
        aa = 0;
        bb = 0;
        cc = 0;
        d = 0;
        t = 5;
	}
    void Update()
    {
        if (d == 0 && t == 5)
        {
            // A jump is a change of more than 1.5 from the last accepted reading on that axis.
            if (Input.acceleration.x < a - 1.5f || Input.acceleration.x > a + 1.5f)
            {
                aa++;
                a = Input.acceleration.x;
            }

            if (Input.acceleration.y < b - 1.5f || Input.acceleration.y > b + 1.5f)
            {
                bb++;
                b = Input.acceleration.y;
            }

            if (Input.acceleration.z < c - 1.5f || Input.acceleration.z > c + 1.5f)
            {
                cc++;
                c = Input.acceleration.z;
            }

            // d becomes 1 so the win runs only once.
            if (aa == timepo || bb == timepo || cc == timepo)
            {
                d = 1;
                metodoWin();
            }
        }
    }
    public void metodoWin()
    {
        GetComponent<Animator>().SetBool("shake", true);
    }
}
