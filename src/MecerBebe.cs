/*
 * Rocks the object with device tilt. Each frame it moves along local x by 1.6 times acceleration.x
 * times the frame time. It must reach the left end at -0.95, then the right end at -0.19, and
 * repeat both in that order. Four flags record each end reached and decide which tilt direction is
 * accepted next; tilting the other way does nothing. Nothing moves while the LevelController is
 * paused. Finishing the second right swing clears the animator's llora flag and calls
 * GameController.nextLevelUpdate.
 */
using UnityEngine;

public class MecerBebe : MonoBehaviour {
    private LevelController level;
    /// <summary>
    /// Progress flags, set in the order izq1, der1, izq2, der2; none is ever cleared.
    /// </summary>
    private bool izq1,der1,izq2,der2;
	void Start () {
        izq1 = izq2 = der1 = der2 = false;
        level = (LevelController)FindObjectOfType(typeof(LevelController));
	}
	
	void Update () {
        if (level.isPause == false)
        {
            if (izq1 == false)
            {
                if (this.transform.localPosition.x > -.95f)
                {
                    // Only leftward tilt counts here; for example, acceleration.x of -0.5 at 60
                    // frames per second moves x by about -0.013 per frame.
                    if (Input.acceleration.x < 0f)
                    {
                        this.transform.localPosition = new Vector3(this.transform.localPosition.x + 1.6f * Input.acceleration.x * Time.deltaTime, this.transform.localPosition.y, this.transform.localPosition.z);
                        if (this.transform.localPosition.x <= -.95f)
                        {
                            izq1 = true;
                        }
                    }
                }
            }

            // Several phases can be checked in one frame, but each needs the opposite tilt sign to
            // the one before, so at most one moves the object per frame.
            if (izq1 == true && der1 == false)
            {
                if (this.transform.localPosition.x < -.19f)
                {
                    if (Input.acceleration.x > 0f)
                    {
                        this.transform.localPosition = new Vector3(this.transform.localPosition.x + 1.6f * Input.acceleration.x * Time.deltaTime, this.transform.localPosition.y, this.transform.localPosition.z);
                        if (this.transform.localPosition.x >= -.19f)
                        {
                            der1 = true;
                        }
                    }
                }
            }

            if (izq1 == true && der1 == true && izq2 == false)
            {
                if (this.transform.localPosition.x > -.95f)
                {
                    if (Input.acceleration.x < 0f)
                    {
                        this.transform.localPosition = new Vector3(this.transform.localPosition.x + 1.6f * Input.acceleration.x * Time.deltaTime, this.transform.localPosition.y, this.transform.localPosition.z);
                        if (this.transform.localPosition.x <= -.95f)
                        {
                            izq2 = true;
                        }
                    }
                }
            }

            if (izq1 == true && der1 == true && izq2 == true && der2 == false)
            {
                if (this.transform.localPosition.x < -.19f)
                {
                    if (Input.acceleration.x > 0f)
                    {
                        this.transform.localPosition = new Vector3(this.transform.localPosition.x + 1.6f * Input.acceleration.x * Time.deltaTime, this.transform.localPosition.y, this.transform.localPosition.z);
                        if (this.transform.localPosition.x >= -.19f)
                        {
                            // Setting der2 closes the last phase, so the llora and level calls
                            // below run only once.
                            der2 = true;
                            GetComponent<Animator>().SetBool("llora", false);
                            GameController.nextLevelUpdate();
                        }
                    }
                }
            }
        }
	}
}
