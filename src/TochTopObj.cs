using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TochTopObj : MonoBehaviour {

    public GameObject Obj;
    public int past;
    public int triggerState;
    private Coroutine Mon;
    private Coroutine Montic;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerStay(Collider collisionInfo)
    {
        if (collisionInfo.gameObject.name == "Cylinder(Clone)")
        {
            // Leaves a running poll alone, so only one Str loop runs at a time and its wait can end.
            if (triggerState == 2)
            {
                return;

            }
            triggerState = 1;
            triggerState = 2;
            Mon = StartCoroutine(Str());
        }

            
        
    }

    /// <summary>
    /// Every 0.05 s while Obj stays at y &gt;= 11 and a cylinder is still inside, lowers Obj by
    /// 0.85.
    /// </summary>
    public IEnumerator Str()
    {
        yield return new WaitForSeconds(0.05f);
        if (Obj.transform.position.y >= 11 && triggerState == 2)
        {

            Chek();
            Mon = StartCoroutine(Str());
        }
        else
        {
            triggerState = 1;
        }
    }


    public void Chek()
    {
       
        if (Obj.transform.position.y >= 11)
        {
            Obj.transform.position -= new Vector3(0, 0.85f, 0);
           past = 0;
        }
    }



    void OnTriggerExit(Collider collisionInfo)
    {
        
        if (collisionInfo.gameObject.name == "Cylinder(Clone)")
        {
            // A leaving cylinder ends the poll; one still inside starts it again on its next stay.
            if (triggerState == 2)
            {
                StopCoroutine(Mon);
            }
            triggerState = 1;
            // After 22 exits Obj is lowered once; Chek resets past to 0 when it moves Obj.
            past += 1;
            if (past >= 22)
            {
                Chek();
            }
        }
      
        
    
    }

}
