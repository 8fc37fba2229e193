/*
 * A block that reacts to taps and to trigger zones. A press followed by a release within 0.4 s,
 * while Instant.Stop is 0, teleports "Kim" onto this block. The same tap stores the distance from
 * this block to "Kim (1)" in Instant.heading and calls Push on the Instant component of
 * "GameObject (6)". Staying in "Tochy" releases the block to physics, and touching "AAB" destroys
 * it. Staying in "Grey" tints it by the height of "GameObject (6)". Leaving "Grey" drops it, may
 * snap it back once, and restores its type color.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Click : MonoBehaviour
{

    public GameObject FirstKim;
    public GameObject SecondKim;
    public bool mina = true;
    /// <summary>
    /// Cleared on the first snap back, so ReturnToStart moves the block at most once in this
    /// component's lifetime.
    /// </summary>
    private bool stoppi = true;



    Vector3 objPosition1;

    bool monacl;

    // Start is called before the first frame update
    void Start()
    {
        // The spawn position that ReturnToStart restores.
        objPosition1 = transform.position;
    }

    // Update is called once per frame
    void Update()
    {







    }

    void OnMouseDown()
    {

        if (Instant.Stop == 0)
        {
            monacl = true;
            // Every press starts its own timer. An older timer from a quick earlier press can
            // clear monacl before 0.4 s have passed since the latest press.
            StartCoroutine(CloseTapWindow());
        }

    }

    public IEnumerator CloseTapWindow()
    {

        yield return new WaitForSeconds(0.4f);

        monacl = false;
    }

    void OnMouseUp()
    {

        // A release only counts as a tap if monacl is still set, meaning it came within 0.4 s of
        // the press.
        if (Instant.Stop == 0 && monacl == true)
        {
            FirstKim = GameObject.Find("Kim");
            SecondKim = GameObject.Find("Kim (1)");
            // Measured before Kim is moved, so this is the distance from this block to "Kim (1)".
            Instant.heading = (SecondKim.transform.position - gameObject.transform.position).magnitude;
            FirstKim.transform.position = gameObject.transform.position;
            GameObject.Find("GameObject (6)").gameObject.GetComponent<Instant>().Push();
            print(Instant.heading);
        }

    }





    void OnTriggerEnter(Collider col)
    {

        if (col.gameObject.name == "AAB")
        {

            Destroy(gameObject);
        }


    }


    void OnTriggerStay(Collider collisionInfo)

    {


        if (collisionInfo.gameObject.name == "Tochy")
        {


            gameObject.GetComponent<Rigidbody>().useGravity = true;
            gameObject.GetComponent<Rigidbody>().isKinematic = false;
        }

        if (collisionInfo.gameObject.name == "Grey")
        {



            // At a height of exactly 11 both checks pass, and the type color set below replaces
            // the grey.
            if (GameObject.Find("GameObject (6)").transform.position.y >= 11)
            {
                gameObject.GetComponent<Renderer>().material.color = new Color32(53, 49, 49, 255);

            }

            if (GameObject.Find("GameObject (6)").transform.position.y <= 11)
            {
                // Below 11, only types 1 and 2 get a color here. Other types keep whatever color
                // they already have.
                if (gameObject.GetComponent<CylinderBlock>().type == 1)
                {
                    gameObject.GetComponent<Renderer>().material.color = Color.red;

                }
                else if (gameObject.GetComponent<CylinderBlock>().type == 2)
                {
                    gameObject.GetComponent<Renderer>().material.color = Color.green;
                }
            }


        }



    }




    public IEnumerator ReturnToStart()
    {

        yield return new WaitForSeconds(0.3f);

        // mina is checked again after the delay, so clearing it during the 0.3 s wait cancels the
        // snap back.
        if (mina == true && stoppi == true)
        {


            stoppi = false;
            transform.position = objPosition1;
        }




    }






    public IEnumerator StartFalling()
    {
        yield return new WaitForSeconds(0f);
        gameObject.GetComponent<Rigidbody>().useGravity = true;
        gameObject.GetComponent<Rigidbody>().isKinematic = false;

    }

    void OnTriggerExit(Collider collisionInfo)
    {
        if (collisionInfo.gameObject.name == "Grey")
        {
            StartCoroutine(StartFalling());
            if (mina == true)
            {

                StartCoroutine(ReturnToStart());


            }
            // These are the same three colors that CheckColorSphere uses for Colo values 1 to 3.
            if (gameObject.GetComponent<CylinderBlock>().type == 1)
            {
                gameObject.GetComponent<Renderer>().material.color = new Color32(8, 171, 231, 255);

            }
            if (gameObject.GetComponent<CylinderBlock>().type == 2)
            {
                gameObject.GetComponent<Renderer>().material.color = new Color32(136, 2, 241, 255);
            }
            if (gameObject.GetComponent<CylinderBlock>().type == 3)
            {
                gameObject.GetComponent<Renderer>().material.color = new Color32(255, 86, 217, 255);
            }

        }

    }





}
