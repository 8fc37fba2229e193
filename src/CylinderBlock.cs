/*
 * Controls one stacked cylinder. It removes itself when it drops below height 9 or is hit by a
 * ball of its own type. The removal then spreads through same-type cylinders it has touched.
 * Collisions with other cylinders build a neighbour list. destroy hides the mesh, lowers
 * LevelManager.cylsLeft, schedules removal and calls destroy on each neighbour. The destroyed flag
 * keeps each cylinder from being counted twice and ends the chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class CylinderBlock : MonoBehaviour {

    public int type = 1;
    public int destroyed = 0;
    /// <summary>
    /// Same-type cylinders this one has collided with, each added once by instance ID; entries stay
    /// after their objects are destroyed.
    /// </summary>
    private List<GameObject> nearest = new List<GameObject>();

    // Use this for initialization
    void Start ()
    {
        
	}
	
	// Update is called once per frame
	void Update ()
    {
      
       // LevelManager spawns the lowest layer at y = 10, so dropping below 9 means the cylinder
       // has fallen off the tower.
       if (transform.position.y < 9 && destroyed == 0)
      {
           // Setting the flag first makes this branch run once, though Update runs every frame.
           destroyed = 1;
            LevelManager.cylsLeft--;
            gameObject.GetComponent<Click>().mina = false;
            StartCoroutine(DestroyAfterDelay());


        }
    }

    public IEnumerator DestroyAfterDelay()
    {
           yield return new WaitForSeconds(1f);
        Object.Destroy(gameObject);
    }
    public IEnumerator ENDD()
    {
        yield return new WaitForSeconds(0.1f);
        Object.Destroy(gameObject);
    }
    public void destroy(int type)
    {
        
        
        // Neighbours usually list each other, so A calls B and B calls A; the destroyed check
        // stops this from looping.
        if(destroyed == 0 && type == this.type)
        {
            gameObject.GetComponent<MeshRenderer>().enabled = false;
            destroyed = 1;
            LevelManager.cylsLeft--;
            StartCoroutine(ENDD());
            destroyClosest();
        }
    }

    public void destroyClosest()
    {
        for(int i = 0; i < nearest.Count; i++)
        {
            // A destroyed GameObject tests false in Unity, so neighbours already removed are
            // skipped.
            if(nearest[i].gameObject)
            {
                nearest[i].gameObject.GetComponent<CylinderBlock>().destroy(type);
            }
            
        }
    }

    void OnCollisionEnter(Collision collisionInfo)
    {
        if (collisionInfo.gameObject.name == "ball(Clone)")
        {
            int ty = collisionInfo.gameObject.GetComponent<moveTo>().type;
            if (ty == this.type)
            {
                this.destroy(ty);
               
                Destroy(collisionInfo.gameObject);
            }
        }
        if (collisionInfo.gameObject.name == "Cylinder(Clone)")
        {
            
            bool flag = true;
            for(int i = 0; i < nearest.Count; i++)
            {
                // Compares instance IDs so repeated contacts with the same cylinder don't add it
                // twice.
                if (  nearest[i].gameObject.GetInstanceID() == collisionInfo.gameObject.GetInstanceID())
                {
                    flag = false;
                }
            }
            if (type == collisionInfo.gameObject.GetComponent<CylinderBlock>().type)
            {
                if (flag)
                {
                    nearest.Add(collisionInfo.gameObject);
                }
            }
        }

    }
    
}
