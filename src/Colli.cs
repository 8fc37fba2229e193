using UnityEngine;

public class Colli : MonoBehaviour
{
    public GameObject target;


    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnCollisionEnter(Collision col)
    {

        // Only a physical collision with an object named exactly "Kim" reaches here. Trigger
        // overlaps do not.
        if (col.gameObject.name == "Kim")
        {

            print("alalala");

        }



    }

    public void Obj(GameObject lala)
    {
        target = lala;

    }


}
