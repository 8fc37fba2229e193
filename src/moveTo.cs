/*
 * Launches a ball whose type CylinderBlock reads on impact. At Start it takes its colour from its
 * type, tilts by Instant.heading and gets an upward impulse.
 */
using UnityEngine;

public class moveTo : MonoBehaviour {

    public GameObject Poset1;
    public int type = 1;
    private Rigidbody rigidbody;
    private bool started;
    public static int Mona;
    public bool startShooting;
    public Vector3 Poset;
    private bool moni;
    // Use this for initialization
    void Start () 
    {
           
        GetComponent<MeshRenderer>().material.color = LevelManager.generateColor(type);
        rigidbody = GetComponent<Rigidbody>();
        Uppis();
        // The impulse follows transform.up, so Uppis must run first for the tilt to set the launch
        // direction.
        rigidbody.AddForce(transform.up * 2.45f, ForceMode.Impulse);

    }
    public void Uppis()
    {
        // heading in [6, 7.8) adds 67° of x tilt, [7.8, 9) adds 70° and [9, 12) adds 55°; other
        // values leave the ball untilted.
        if (Instant.heading >= 6 && Instant.heading <  7.8f)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 67, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
        }
        if (Instant.heading >= 7.8 && Instant.heading < 9f)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 70, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
        }
        if (Instant.heading >= 9f && Instant.heading < 12f)
        {
            transform.rotation = Quaternion.Euler(transform.rotation.eulerAngles.x + 55, transform.rotation.eulerAngles.y, transform.rotation.eulerAngles.z);
        }
    }

    public void Uppi()
    {
        // moni makes the extra 0.75 impulse one-shot; it applies again only after moni is set back
        // to true.
        if (moni)
        {
            moni = false;
            rigidbody.AddForce(transform.up * 0.75f, ForceMode.Impulse);
        }
            
    }

    // Update is called once per frame
    void Update () {
     
    }

    public void Obj(GameObject lala)
    {
    }

}
