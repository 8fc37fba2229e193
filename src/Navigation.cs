using UnityEngine;

public class Navigation : MonoBehaviour {

    public Transform LookTarget;
	// Use this for initialization
	void Start ()
    {
	}

    // Update is called once per frame
    void Update ()
    {
        // Re-aimed every frame, so the object keeps facing a moving target.
        transform.LookAt(LookTarget);
    }
}
