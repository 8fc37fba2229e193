using UnityEngine;

public class WinCamera : MonoBehaviour {

    // Use this for initialization
    public bool mona;
	void Start ()
    {		
	}
	
	// Update is called once per frame
	void Update () {

    }

    /// <summary>
    /// Only sets mona; nothing else happens on a win here.
    /// </summary>
    public void Win()
    {
        mona = true;
    }

    
}
