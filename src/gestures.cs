/*
 * Turns arrow keys and mouse-button swipes into Main.move calls with the direction codes 1 up, 2
 * right, 3 down and 4 left. Input is read only while Main.MonaDvig is 1, and each request is
 * dropped while Main.moving is true. A Main component must be on the same GameObject.
 */
using UnityEngine;

public class gestures : MonoBehaviour
{
   
    private Vector2 firstPressPos;
    private Vector2 secondPressPos;
   
    private Vector2 currentSwipe;

    // Update is called once per frame
    void Update()
    {
        if (Main.MonaDvig == 1) { Swipe(); }
        if (Main.MonaDvig == 1) { Arrows(); }


       
    }
   
    public void Arrows()
    { 

        if (Input.GetKeyDown("up")) { if (Main.moving == false) { gameObject.GetComponent<Main>().move(1); } }
        if (Input.GetKeyDown("down")) { if (Main.moving == false) { gameObject.GetComponent<Main>().move(3); } }

        if (Input.GetKeyDown("right")) { if (Main.moving == false) { gameObject.GetComponent<Main>().move(2); } }
        if (Input.GetKeyDown("left")) { if (Main.moving == false) { gameObject.GetComponent<Main>().move(4); } }
  
    }

    public void Swipe()
    {

        if (Input.GetMouseButtonDown(0))
        {
            // The press position is kept across frames until the button is released.
            firstPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
        }

        if (Input.GetMouseButtonUp(0))
        {
            secondPressPos = new Vector2(Input.mousePosition.x, Input.mousePosition.y);

            // This is the direction from press to release in screen pixels; a release at the press
            // point gives zero, which stays zero after normalizing and matches no branch.
            currentSwipe = new Vector2(secondPressPos.x - firstPressPos.x, secondPressPos.y - firstPressPos.y);
            // After normalizing, the 0.5 limits test only direction. A drag of (30, 100) becomes
            // about (0.29, 0.96) and counts as up, while a 45° drag gives (0.71, 0.71), fails
            // every test and moves nothing. A unit vector can't have both parts under 0.5, so at
            // most one branch fires.
            currentSwipe.Normalize();

            //swipe upwards
            if (currentSwipe.y > 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
            {

                Debug.Log("up swipe");
                if (Main.moving == false) { gameObject.GetComponent<Main>().move(1); }
            }
            //swipe down
            if (currentSwipe.y < 0 && currentSwipe.x > -0.5f && currentSwipe.x < 0.5f)
            {

                Debug.Log("down swipe");
                if (Main.moving == false) { gameObject.GetComponent<Main>().move(3); }
            }
            //swipe left
            if (currentSwipe.x < 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
            {

                Debug.Log("left swipe");
                if (Main.moving == false) { gameObject.GetComponent<Main>().move(4); }
            }
            //swipe right
            if (currentSwipe.x > 0 && currentSwipe.y > -0.5f && currentSwipe.y < 0.5f)
            {

                Debug.Log("right swipe");
                if (Main.moving == false) { gameObject.GetComponent<Main>().move(2); }
            }

        }
    }


    

    

}
