/*
 * Sets the target frame rate to 60 when this component awakes.
 */
using UnityEngine;

public class Fps : MonoBehaviour
{
    int fps = 60;

    void Awake()
    {
        Application.targetFrameRate = fps;
    }
    
}
