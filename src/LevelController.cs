using UnityEngine;

public class LevelController : MonoBehaviour {

    // While paused, the tilt levels do not move.
    public bool isPause;
}
