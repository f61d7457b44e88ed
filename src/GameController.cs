using UnityEngine;

/// <summary>
/// The NextLevel object: a tap on it, or a message from a level, loads the next level.
/// </summary>
public class GameController : MonoBehaviour {

    public static void nextLevelUpdate()
    {
        Application.LoadLevel(Application.loadedLevel + 1);
    }

    void OnMouseUpAsButton()
    {
        nextLevelUpdate();
    }
}
