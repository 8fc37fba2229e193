/*
 * Turns Unit about the vertical axis by horizontal mouse or touch drags. A press records the start
 * point, each held frame measures the delta, and a release zeroes it so the turning stops. Stop is
 * 0 while dragging and 1 otherwise.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour {

    private Vector3 lastMousePos = Vector3.zero;
    private Vector3 touchDelta = new Vector3(0, 0, 0);
    public GameObject Unit;
    public static int Stop = 1;
    private bool isScrolling;
    private int speed = 1;
    // Use this for initialization
    void Start () {
    }

	// Update is called once per frame
	void Update () {

        print(Stop);
        if (Input.GetMouseButtonDown(0))
        {
            
            isScrolling = true;
            lastMousePos = Input.mousePosition;
            // Without this reset, the last drag's delta would keep turning Unit on the press
            // frame.
            touchDelta = Vector3.zero; // reset delta at start of touch

        }
        if (Input.GetMouseButtonUp(0))
        {
            Stop = 1;
            isScrolling = false;
            touchDelta = Vector3.zero;
            lastMousePos = Vector3.zero;
            
        }

            Vector3 mousePos = Input.mousePosition;

            if (isScrolling)
            {
                Stop = 0;
                touchDelta = mousePos - lastMousePos;

                lastMousePos = mousePos;
            }

       
            // Runs every frame, turning by a third of the frame's horizontal movement: a 30-pixel
            // move gives 10°.
            Unit.transform.Rotate(new Vector3(0, touchDelta.x/3 , 0));
 


    }
}
