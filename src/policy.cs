using UnityEngine;

public class policy : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OpenPrivacyPolicy()
    {
        // Opens the policy page in the platform's default handler, leaving the game.
        Application.OpenURL("https://www.studio.example/privacy/smash-tower/");
    }
}
