/*
 * Once only, when acceleration.z turns positive while the level is not paused, sends
 * OnMouseUpAsButton to the object named NextLevel.
 */
using UnityEngine;

public class RotarCartas : MonoBehaviour {
    private LevelController level;
    private bool pasoNivel;

	void Start () {
        pasoNivel = false;
        level = (LevelController)FindObjectOfType(typeof(LevelController));
	}
	
	void Update () {
        // pasoNivel stops the message from repeating on every frame while the device stays tilted.
        if (Input.acceleration.z > 0 && level.isPause == false && pasoNivel == false) {
            pasoNivel = true;
            GameObject.Find("NextLevel").SendMessage("OnMouseUpAsButton");
        }
	}
}
