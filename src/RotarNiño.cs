using UnityEngine;

public class RotarNiño : MonoBehaviour {
	LevelController level;
    public Animator animador;

	// Use this for initialization
	void Start () {
		level = (LevelController) FindObjectOfType(typeof(LevelController));
	}
	
	// Update is called once per frame
	void Update () {
        // The level must not be paused; a positive z means the device is face down.
        if (Input.acceleration.z > 0f && level.isPause == false) {
            animador.SetBool("click", true);
        }
	}
}
