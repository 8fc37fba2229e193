/*
 * While StopMovingUp is true, "GameObject (6)" is raised and spun every frame. Contact with
 * "Cylinder(Clone)" keeps restarting a 0.05 s Stip timer, so Stip only runs once no contact has
 * arrived for 0.05 s. Stip stops the rise, turns on the level objects, and starts the level
 * through Instant and LevelManager. It then flashes Effect and deactivates this object.
 * FreezeScene hides those objects again and turns the rise back on.
 */
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;
using UnityEngine;

public class ExitStopMove : MonoBehaviour
{
    /// <summary>
    /// The pending Stip, kept so the next contact can cancel and restart it.
    /// </summary>
    private Coroutine Monni;


    int stop;
    bool StopMovingUp = true;
    public GameObject Plat;
    public GameObject Falls;
    public GameObject Effect;
    public GameObject sphere;
    public GameObject chec;
    public GameObject SideLight;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (StopMovingUp == true)
        {

            VecUp();

        }


    }
    public void FreezeScene()
    {

        LevelManager.rotatemona = false;
        // This makes Update call VecUp again, so the rise resumes.
        StopMovingUp = true;
        Plat.SetActive(false);
        Falls.SetActive(false);
        sphere.SetActive(false);
        SideLight.SetActive(false);


    }
    public void VecUp()
    {

        // Movement is per frame, not per second. At 60 fps this is 2.4 units and 60 degrees each
        // second.
        GameObject.Find("GameObject (6)").transform.position += new Vector3(0, 0.04f, 0);
        GameObject.Find("GameObject (6)").transform.Rotate(new Vector3(0, 1, 0));

    }

    void OnTriggerStay(Collider collisionInfo)

    {

        if (collisionInfo.gameObject.name == "Cylinder(Clone)")
        {

            // stop is 0 before the first contact, so StopCoroutine is skipped while Monni is still
            // unset.
            if (stop == 2)
            {

                StopCoroutine(Monni);
            }
         
         
            stop = 1;

            // After the first contact, stop always ends at 2, so the check in Stip passes.
            stop = 2;



            Monni = StartCoroutine(Stip());

        }


    }
    public IEnumerator Stip()
    {

        yield return new WaitForSeconds(0.05f);
        if (stop == 2)
        {
            StopMovingUp = false;
            Plat.SetActive(true);
            Falls.SetActive(true);
            sphere.SetActive(true);
            chec.SetActive(true);
            SideLight.SetActive(true);


            GameObject.Find("GameObject (6)").gameObject.GetComponent<Instant>().startlvl();

            GameObject.Find("Directional Light").gameObject.GetComponent<LevelManager>().ShowStartBar();

            StartCoroutine(ShowEffect());

        }

    }






    public IEnumerator ShowEffect()
    {

        Effect.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        Effect.SetActive(false);
        // This is done last, because deactivating the object stops the coroutines running on it.
        gameObject.SetActive(false);

    }





    void OnTriggerExit(Collider collisionInfo)
    {

        if (collisionInfo.gameObject.name == "Cylinder(Clone)")
        {
        }
    }



}
