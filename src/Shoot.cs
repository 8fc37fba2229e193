using UnityEngine;

public class Shoot : MonoBehaviour {

    public GameObject Monas;
    private Vector3 Poset;

    // Use this for initialization
    void Start () 
    {		
	}

    // Update is called once per frame
    void Update ()
    {
        // Copies Monas's position each frame so this object moves with it.
        Poset = Monas.transform.position;

        gameObject.transform.position =  Monas.transform.position;
    }
   
}
