/*
 * Scene-switch handlers, each replacing the current scene with one named scene, whose name must
 * match a scene in the build settings or loading fails.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class Perehod : MonoBehaviour
{
  
    void Start()
    {
        
    }

    
    void Update()
    {
        
    }

    public void rollir()
    {
        SceneManager.LoadScene("SampleScene");
    }
    public void Tower()
    {
        SceneManager.LoadScene("GameScense");
    }

    public void Sticki()
    {
        SceneManager.LoadScene("StackScense");
    }
    public void Nazad()
    {
        SceneManager.LoadScene("Star");
    }
}
