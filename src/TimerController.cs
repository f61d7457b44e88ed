using UnityEngine;

/// <summary>
/// The Error object: each error, tapped or sent, takes 5 seconds off the time left.
/// </summary>
public class TimerController : MonoBehaviour {

    public float tiempo = 60f;

    public void error()
    {
        tiempo = tiempo - 5f;
    }

    void OnMouseUpAsButton()
    {
        error();
    }
}
