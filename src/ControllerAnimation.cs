/*
 * Runs the end-of-level celebration and the switch to the next level, with the current level kept
 * in the static Main.level. Start sets the camera's field of view from a per-level table. Finish
 * starts the Win coroutine, which tints and reveals a timed sequence of UI images and texts, then
 * raises monaClose so FixedUpdate fades them out. Win then destroys objects tagged Cube and calls
 * StartGame, which advances Main.level, has Main rebuild the level, and restyles the UI for the
 * new level's bucket (level modulo 5). Win finally raises monaZoom so FixedUpdate steps the camera
 * toward the new level's field of view, and TapContinue sets Main.MonaDvig to 1 and hides the
 * prompt.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The scene must contain active objects named Main Camera (with Camera, Main and AdManager
/// components), Tapi, Buttoni, Downn, Upp and Lvl1 to Lvl5. They are reached by name through
/// GameObject.Find, which only returns active objects, instead of through Inspector references.
/// </summary>
public class ControllerAnimation : MonoBehaviour
{
    /// <summary>
    /// Win reveals One, Two, Three and For in that order, each needing an Image component. Win and
    /// StartGame tint them with the bucket color, and FixedUpdate fades their alpha.
    /// </summary>
    public GameObject One;
    public GameObject Two;
    public GameObject Three;
    public GameObject For;
    /// <summary>
    /// LelSplash, PerfectSplash and Complate each need a Text and an Animator. Win enables each
    /// animator as its object appears and disables all three together 0.7 scaled seconds after
    /// Complate shows, and FixedUpdate then fades their Text alpha.
    /// </summary>
    public GameObject LelSplash;
    public GameObject PerfectSplash;
    public GameObject Complate;
    /// <summary>
    /// Level needs an Animator. Win enables it and, once MonaLevel is true, also fires its Finish
    /// trigger, while StartGame fires Nazad on every call.
    /// </summary>
    public GameObject Level;
    /// <summary>
    /// PaintSplash1 to PaintSplash7 each need an Image. Win swaps their sprite to the finished
    /// level's Icon, splashes 1 to 3 appear with LelSplash and 4 to 7 with PerfectSplash, and
    /// StartGame sets them all back to opaque white.
    /// </summary>
    public GameObject PaintSplash1;
    public GameObject PaintSplash2;
    public GameObject PaintSplash3;
    public GameObject PaintSplash4;
    public GameObject PaintSplash5;
    public GameObject PaintSplash6;
    public GameObject PaintSplash7;
    /// <summary>
    /// Stays false until the end of the first Win run. That first run only enables the Level, Downn
    /// and Upp animators, and later runs also fire their Finish and off triggers.
    /// </summary>
    bool MonaLevel;



   
  
    /// <summary>
    /// Only sets the camera. Each if compares Main.level with listed values, so the field of view
    /// comes from the last matching branch. A level outside 1 to 100 matches nothing and keeps the
    /// field of view set in the scene.
    /// </summary>
    private void Start()
    {   

        // Time scale 1.2 speeds up scaled time, which affects Win's WaitForSeconds pauses and the
        // number of FixedUpdate steps per real second. Win's waits add up to 2.75 scaled seconds,
        // about 2.29 real seconds.
        Time.timeScale = 1.2f;
       

        // With the flag cleared, FixedUpdate does not step the camera on entry. The table below
        // sets the field of view directly to its target instead.
        monaZoom = false;
        if (Main.level == 1 || Main.level == 2 || Main.level == 3 || Main.level == 4)
        {
            // Every branch finds the camera by the exact name Main Camera. If that object is
            // renamed or inactive, GameObject.Find returns null and the GetComponent call throws.
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        // Level 4 also matched the test above, which set 72. This later assignment runs second, so
        // level 4 ends at 84.
        if (Main.level == 4 || Main.level == 5 || Main.level == 6)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        // Level 7 goes back to 72, the narrower view also used by levels 1 to 3, 36, 37, 44, 65,
        // 71 and 79.
        if (Main.level == 7)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }

        // 88.5 is a multiple of 0.25, so FixedUpdate's quarter-degree steps can land on it exactly
        // when they start from a whole number.
        if (Main.level == 8)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 88.5f;
        }
        if (Main.level == 9)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 85f;
        }
        // Levels 10, 11 and 16 use 82, as do 62, 66 to 68, 70, 72 to 78, 80 and the 82-to-100
        // group at the end.
        if (Main.level == 10)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 11)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 12)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 13)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 14)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 15)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 16)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 17)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 18)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 19)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 20)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 21)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 22)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 23)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 24)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 25)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 26)
        {
            // Level 26 has the narrowest view in the table, 60. FixedUpdate reaches it by
            // decreasing the field of view.
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 60;
        }
        if (Main.level == 27)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 28)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 29)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 30)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 31)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 32)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 33)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 34)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 35)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 36)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 37)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 38)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 39)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 40)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 41)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 42)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 43)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 44)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 45)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 46)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 47)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 48)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 49)
        {
            // Level 49 alone uses 67, and FixedUpdate approaches it from above.
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 67;
        }
        if (Main.level == 50)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 51)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 52)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 53)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 54)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 55)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 56)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 57)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 58)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 84;
        }
        if (Main.level == 59)
        {
            // Levels 59 and 60 share 68, so entering level 60 from 59 needs no zoom at all.
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 68;
        }
        if (Main.level == 60)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 68;
        }
        if (Main.level == 61)
        {
            // Levels 61, 63, 64, 69 and 81 use the 87 setting.
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 87;
        }
        if (Main.level == 62)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 63)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 87;
        }
        if (Main.level == 64)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 87;
        }
        if (Main.level == 65)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 66)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 67)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 68)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 69)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 87;
        }
        if (Main.level == 70)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 71)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 72)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 73)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 74)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 75)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 76)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 77)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 78)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 79)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 72;
        }
        if (Main.level == 80)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
        if (Main.level == 81)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 87;
        }
        // Levels 82 through 100 share one test and one field of view, 82.
        if (Main.level == 82 || Main.level == 83 || Main.level == 84 || Main.level == 85 || Main.level == 86 || Main.level == 87 || Main.level == 88 || Main.level == 89 || Main.level == 90 || Main.level == 91 || Main.level == 92 || Main.level == 93 || Main.level == 94 || Main.level == 95 || Main.level == 96 || Main.level == 97 || Main.level == 98 || Main.level == 99 || Main.level == 100)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = 82;
        }
    }
    /// <summary>
    /// Update rewrites both labels from Main.level every frame, so they follow StartGame's
    /// increment without an explicit refresh.
    /// </summary>
    public Text Levels;
    public Text Levels1;
    /// <summary>
    /// Refreshes the level labels every rendered frame, independently of the physics-step animation
    /// in FixedUpdate.
    /// </summary>
    void Update()
    {
        // Logs the zoom flag every frame, the only per-frame trace of whether FixedUpdate is still
        // moving the camera.
        print(monaZoom);
        // With Main.level at 12 this shows "Level 12", and Levels1 gets the same text with two
        // leading spaces.
        Levels.text = "Level " + Main.level;

        Levels1.text = "  Level " + Main.level;
    }


    /// <summary>
    /// monaClose is true only near the end of Win, from the disabling of the text animators until
    /// just before StartGame, and drives the fade. monaZoom is set after StartGame and cleared by
    /// FixedUpdate once the camera equals the level's target field of view.
    /// </summary>
    bool monaClose, monaZoom;







    /// <summary>
    /// Runs once per physics step, so the fade and the zoom move by a fixed amount per step rather
    /// than per rendered frame. The two blocks are independent and can both run in the same step.
    /// </summary>
    void FixedUpdate()
    {
        // Fades 14 elements: eleven Images (One, Two, Three, For and PaintSplash1 to 7) and three
        // Texts.
        if (monaClose)
        {


            // Color32 converts to a 0-to-1 Color, so each step subtracts 15/255 (about 0.059) from
            // alpha only and leaves RGB unchanged. From full opacity at 255, alpha reaches zero
            // after 17 steps.
            One.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            Two.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            Three.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash1.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash2.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash3.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            For.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash5.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash6.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash7.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            PaintSplash4.GetComponent<Image>().color -= new Color32(0, 0, 0, 15);

            // The three text objects fade through their Text color instead of an Image, with the
            // same 15/255 alpha step.
            PerfectSplash.GetComponent<Text>().color -= new Color32(0, 0, 0, 15);

            Complate.GetComponent<Text>().color -= new Color32(0, 0, 0, 15);

            LelSplash.GetComponent<Text>().color -= new Color32(0, 0, 0, 15);
        }
        // Each branch moves the field of view by 0.25 per step in a direction fixed for that level
        // and stops only when it equals the target exactly. Because 0.25 is exact in binary
        // floating point, a start that differs from the target by a multiple of 0.25 lands on it.
        if (monaZoom)



        {


            // Unlike Start, this branch covers only levels 1 to 3. Level 4 goes to the next branch
            // with target 84.
            if (Main.level == 1 || Main.level == 2 || Main.level == 3)
            {
                // Float equality works here because of the 0.25 steps. Finishing level 1 at 72 and
                // entering level 2 with target 72 means the first step only clears monaZoom and
                // the camera does not move.
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    // Counts upward by 0.25 per physics step. For example, a camera at 70 needs 8
                    // steps to reach 72.
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 4 || Main.level == 5 || Main.level == 6)
            {
                // Entering level 4 from level 3's 72 takes 48 upward steps to reach 84. Levels 5
                // and 6 already start at 84 and stop at once.
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 7 narrows the view: from level 6's 84 it takes 48 steps of -0.25 to reach 72.
            // The three prints log each entry, the arrival and each step.
            if (Main.level == 7)
            {
                print("1111111111111");
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                    print("22222222222222");
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                    print("333333333333");
                }
            }

            // From level 7's 72 up to 88.5 is 16.5 degrees, which is 66 steps of 0.25. The .5
            // target is still reached because 0.25 divides it.
            if (Main.level == 8)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 88.5)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 9 counts down from level 8's 88.5 to 85, which takes 14 steps.
            if (Main.level == 9)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 85)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            // Level 10 counts down from 85 to 82 in 12 steps.
            if (Main.level == 10)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            // Level 11 shares level 10's 82, so the equality holds on the first step and monaZoom
            // is cleared without moving the camera.
            if (Main.level == 11)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 12)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 13)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 14)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 15)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 16 counts down from level 15's 84 to 82, which takes 8 steps.
            if (Main.level == 16)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 17)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 18)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 19)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 20)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 21)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 22)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 23)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 24)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 25)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 26 counts down from level 25's 84 to 60, which takes 96 steps.
            if (Main.level == 26)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 60)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            // Level 27 climbs back from level 26's 60 to 84, another 96 steps. Together with level
            // 26 these are the longest zooms in the table.
            if (Main.level == 27)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 28)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 29)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 30)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 31)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 32)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 33)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 34)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 35)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 36)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 37)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 38)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 39)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 40)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 41)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 42)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 43)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 44)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 45)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 46)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 47)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 48)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 49 counts down from level 48's 84 to 67, which takes 68 steps.
            if (Main.level == 49)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 67)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 50)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 51)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 52)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 53)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 54)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 55)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 56)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 57)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 58)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 84)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Level 59 counts down from 84 to 68 in 64 steps. Level 60 then starts at 68 and stops
            // at once.
            if (Main.level == 59)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 68)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 60)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 68)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            // Level 61 climbs from level 60's 68 to 87, which takes 76 steps.
            if (Main.level == 61)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 87)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 62)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 63)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 87)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 64)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 87)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 65)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 66)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 67)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 68)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 69)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 87)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 70)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 71)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 72)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 73)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 74)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 75)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 76)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 77)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 78)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 79)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 72)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
            if (Main.level == 80)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            if (Main.level == 81)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 87)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView + 0.25f;
                }
            }
            // Levels 82 to 100 all target 82 and count down. Entering level 82 from level 81's 87
            // takes 20 steps, and each later level in the group starts at 82 and stops at once.
            if (Main.level == 82 || Main.level == 83 || Main.level == 84 || Main.level == 85 || Main.level == 86 || Main.level == 87 || Main.level == 88 || Main.level == 89 || Main.level == 90 || Main.level == 91 || Main.level == 92 || Main.level == 93 || Main.level == 94 || Main.level == 95 || Main.level == 96 || Main.level == 97 || Main.level == 98 || Main.level == 99 || Main.level == 100)
            {
                if (GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView == 82)
                {
                    monaZoom = false;
                }
                else
                {
                    GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView = GameObject.Find("Main Camera").gameObject.GetComponent<Camera>().fieldOfView - 0.25f;
                }
            }
        }
    }

    /// <summary>
    /// Entry point for the end of a level. It only starts the Win coroutine, so the caller returns
    /// immediately while the sequence plays over the next few seconds.
    /// </summary>
    public void Finish()
    {
        StartCoroutine(Win());
    }

    
    /// <summary>
    /// Works in three phases: tint and choose sprites for the finished level's bucket, reveal the
    /// UI in timed steps, then fade it, clear the Cube objects and hand over to StartGame. The
    /// bucket tests here see the level just completed, because StartGame is what increments
    /// Main.level.
    /// </summary>
    IEnumerator Win()   
    {
        
        // For levels 1 to 105, the bucket is the level modulo 5, and this branch is remainder 1;
        // level 36 gives 36 mod 5 = 1 and lands here. A level outside that range matches no branch
        // and keeps the colors and sprites from the previous run.
        if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
        {
            // Only One, Two, Three and For get a tint here. The paint splashes keep their current
            // color and only change sprite, so their look comes from the bucket's Icon.
            For.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            One.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            Two.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            Three.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            PaintSplash1.GetComponent<Image>().sprite =Icon1 ;
            PaintSplash2.GetComponent<Image>().sprite = Icon1;
            PaintSplash3.GetComponent<Image>().sprite = Icon1;
            PaintSplash5.GetComponent<Image>().sprite = Icon1;
            PaintSplash6.GetComponent<Image>().sprite = Icon1;
            PaintSplash7.GetComponent<Image>().sprite = Icon1;
            PaintSplash4.GetComponent<Image>().sprite = Icon1;
        }
        if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
        {
            // The remainder-2 and remainder-4 buckets call InterSt when such a level is finished,
            // and StartGame calls InterReq when such a level begins. So entering level 2 calls
            // InterReq, and finishing level 2 calls InterSt.
            GameObject.Find("Main Camera").gameObject.GetComponent<AdManager>().InterSt();

            For.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            One.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            Two.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            Three.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            PaintSplash1.GetComponent<Image>().sprite = Icon2;
            PaintSplash2.GetComponent<Image>().sprite = Icon2;
            PaintSplash3.GetComponent<Image>().sprite = Icon2;
            PaintSplash5.GetComponent<Image>().sprite = Icon2;
            PaintSplash6.GetComponent<Image>().sprite = Icon2;
            PaintSplash7.GetComponent<Image>().sprite = Icon2;
            PaintSplash4.GetComponent<Image>().sprite = Icon2;
        }
        // Remainder 3 makes no AdManager call and only applies its tint and Icon3.
        if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
        {
            For.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            One.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            Two.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            Three.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            PaintSplash1.GetComponent<Image>().sprite = Icon3;
            PaintSplash2.GetComponent<Image>().sprite = Icon3;
            PaintSplash3.GetComponent<Image>().sprite = Icon3;
            PaintSplash5.GetComponent<Image>().sprite = Icon3;
            PaintSplash6.GetComponent<Image>().sprite = Icon3;
            PaintSplash7.GetComponent<Image>().sprite = Icon3;
            PaintSplash4.GetComponent<Image>().sprite = Icon3;
        }
        if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
        {
            // Same AdManager pairing as the remainder-2 bucket: StartGame calls InterReq on
            // entering level 4, 9, 14 and so on, and this line calls InterSt on finishing it.
            GameObject.Find("Main Camera").gameObject.GetComponent<AdManager>().InterSt();
            For.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            One.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            Two.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            Three.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            PaintSplash1.GetComponent<Image>().sprite = Icon4;
            PaintSplash2.GetComponent<Image>().sprite = Icon4;
            PaintSplash3.GetComponent<Image>().sprite = Icon4;
            PaintSplash5.GetComponent<Image>().sprite = Icon4;
            PaintSplash6.GetComponent<Image>().sprite = Icon4;
            PaintSplash7.GetComponent<Image>().sprite = Icon4;
            PaintSplash4.GetComponent<Image>().sprite = Icon4;
        }
        // Remainder 0 covers levels 5, 10 and so on up to 105. It is the only bucket that calls
        // ShowVideo, and StartGame gives these levels their own prompt text.
        if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
        {
            GameObject.Find("Main Camera").gameObject.GetComponent<AdManager>().ShowVideo();
            // 00 and 0 are the same byte value, so all four images get the same tint.
            For.GetComponent<Image>().color = new Color32(255, 00, 223, 255);
            One.GetComponent<Image>().color = new Color32(255, 00, 223, 255);
            Two.GetComponent<Image>().color = new Color32(255, 0, 223, 255);
            Three.GetComponent<Image>().color = new Color32(255, 0, 223, 255);
            PaintSplash1.GetComponent<Image>().sprite = Icon5;
            PaintSplash2.GetComponent<Image>().sprite = Icon5;
            PaintSplash3.GetComponent<Image>().sprite = Icon5;
            PaintSplash5.GetComponent<Image>().sprite = Icon5;
            PaintSplash6.GetComponent<Image>().sprite = Icon5;
            PaintSplash7.GetComponent<Image>().sprite = Icon5;
            PaintSplash4.GetComponent<Image>().sprite = Icon5;
        }
        // Reveal timeline in scaled seconds: One at 0, Two at 0.3, Three at 0.6, splashes 1 to 3
        // and LelSplash at 0.9, For at 1.2, PerfectSplash with splashes 4 to 7 at 1.4, Complate at
        // 1.55. The fade starts at 2.25 and StartGame runs at 2.75.
        One.SetActive(true);
        print("11111111");
        // Enabling the Animator lets it play from its default state. On the first Win that is all
        // it gets, because MonaLevel is still false.
        Level.GetComponent<Animator>().enabled = true;
        if (MonaLevel)
        {
            // From the second completion on, the Animator is already enabled from the previous
            // run, so the line above changes nothing and this trigger drives it.
            Level.GetComponent<Animator>().SetTrigger("Finish");
        }
        // WaitForSeconds uses scaled time, so with timeScale 1.2 each 0.3 pause lasts 0.25 real
        // seconds.
        yield return new WaitForSeconds(0.3f);
        Two.SetActive(true);
        yield return new WaitForSeconds(0.3f);
        Three.SetActive(true);
        yield return new WaitForSeconds(0.3f);
        // Splashes 1 to 3 appear with LelSplash, and splashes 4 to 7 wait for PerfectSplash.
        PaintSplash1.SetActive(true);
        PaintSplash2.SetActive(true);
        PaintSplash3.SetActive(true);
        LelSplash.SetActive(true);
        // Each text's Animator is enabled only when its object appears, and all three are disabled
        // together just before the fade.
        LelSplash.GetComponent<Animator>().enabled = true;
        yield return new WaitForSeconds(0.3f);
        For.SetActive(true);
        yield return new WaitForSeconds(0.2f);
        PerfectSplash.SetActive(true);
        PerfectSplash.GetComponent<Animator>().enabled = true;
        PaintSplash5.SetActive(true);
        PaintSplash6.SetActive(true);
        PaintSplash7.SetActive(true);
        PaintSplash4.SetActive(true);
        yield return new WaitForSeconds(0.15f);
        Complate.SetActive(true);
        Complate.GetComponent<Animator>().enabled = true;
        // Complate stays fully visible for 0.7 scaled seconds before the fade begins.
        yield return new WaitForSeconds(0.7f);
        // Stops the three text animators just before monaClose is raised, so they are not updating
        // while FixedUpdate lowers the Text alpha.
        LelSplash.GetComponent<Animator>().enabled = false;
        Complate.GetComponent<Animator>().enabled = false;
        PerfectSplash.GetComponent<Animator>().enabled = false;
        // From here FixedUpdate takes 15/255 alpha per step off all 14 elements until monaClose is
        // cleared 0.5 scaled seconds later.
        monaClose = true;
        // Downn is enabled first and Upp 0.1 seconds later. As with Level, their off trigger is
        // fired only once MonaLevel is true, and StartGame fires On on both afterward.
        GameObject.Find("Downn").gameObject.GetComponent<Animator>().enabled = true;
        if (MonaLevel)
        {
            GameObject.Find("Downn").gameObject.GetComponent<Animator>().SetTrigger("off");
        }
        yield return new WaitForSeconds(0.1f);
        // Upp follows Downn after a 0.1-second gap, with the same enable-then-trigger rule.
        GameObject.Find("Upp").gameObject.GetComponent<Animator>().enabled = true;
        if (MonaLevel)
        {
            GameObject.Find("Upp").gameObject.GetComponent<Animator>().SetTrigger("off");
        }
        yield return new WaitForSeconds(0.1f);
        // The two back-to-back waits add up to 0.4 scaled seconds, so cleanup starts 2.75 scaled
        // seconds after Win began.
        yield return new WaitForSeconds(0.3f);
        // Destroys every object tagged Cube, and the Cube tag must exist in the project's tag list
        // or the lookup throws. Destroy takes effect at the end of the frame, so these objects
        // still exist while StartGame and Main.startLevel run in this same frame.
        foreach (GameObject Gm in GameObject.FindGameObjectsWithTag("Cube"))
        {
            Destroy(Gm);
        }
        // monaClose is cleared before StartGame, so no fade step runs on the colors StartGame
        // resets to full opacity.
        monaClose = false;
        StartGame();
        // MonaLevel turns on only after the first full run, which enables the Finish and off
        // triggers for every later Win.
        MonaLevel = true;
        // monaZoom is raised after StartGame has incremented Main.level, so FixedUpdate moves the
        // camera toward the new level's target, starting from the finished level's field of view.
        monaZoom = true;
    }

    public void Reklamka()
    {
       

    }

    /// <summary>
    /// Sets Main.MonaDvig to 1 and hides the prompt by disabling the Tapi Text and Outline and the
    /// Buttoni Image components. Those objects stay active, so GameObject.Find can still locate
    /// them when StartGame turns the components back on.
    /// </summary>
    public void TapContinue()
    {
        
        Main.MonaDvig = 1;
        // Deactivates Palivo, Polici1, Rekla1, Rekla2, Rekla5 and Vide, and of these StartGame
        // reactivates only Polici1.
        Palivo.SetActive(false);
        GameObject.Find("Tapi").gameObject.GetComponent<Text>().enabled = false;
        GameObject.Find("Tapi").gameObject.GetComponent<Outline>().enabled = false;
        GameObject.Find("Buttoni").gameObject.GetComponent<Image>().enabled = false;
        PlayerPrefs.GetInt("NoAds");
        Polici1.SetActive(false);
        Rekla2.SetActive(false);
        Rekla5.SetActive(false);
        Rekla1.SetActive(false);
        Vide.SetActive(false);
    }
    public GameObject Rekla1, Rekla2, Rekla3, Rekla4;
    public GameObject Polici1, Palivo, Vide, Rekla5;
    /// <summary>
    /// Icon1 to Icon5 are the paint-splash sprites for the five buckets, chosen in Win by the
    /// finished level modulo 5, with remainder 0 picking Icon5.
    /// </summary>
    public Sprite Icon1, Icon2, Icon3, Icon4,Icon5;
    /// <summary>
    /// Called at the end of Win. It advances the level, has the camera's Main component rebuild the
    /// scene with startLevel, and resets the animators and celebration UI. It then shows the tap
    /// prompt and styles it and the Lvl sprites for the new level's bucket.
    /// </summary>
    public void StartGame()
    {
        Reklamka();
        PlayerPrefs.GetInt("NoAds");
        // The level is incremented before startLevel and before the bucket tests below. Everything
        // after this line sees the next level, not the one just finished. The last level is
        // played again.
        if (Main.level + 1 < levels.array2D.GetLength(0)) Main.level++;
        // Logs the level after the possible increment, which is the one about to be built.
        print(Main.level);
        // startLevel runs before any UI reset or bucket styling. The previous level's Cube objects
        // have only been queued for destruction at this point.
        GameObject.Find("Main Camera").gameObject.GetComponent<Main>().startLevel();
        // Nazad and the two On triggers are fired on every call, including the first, unlike Win's
        // Finish and off triggers, which wait for MonaLevel.
        Level.GetComponent<Animator>().SetTrigger("Nazad");
        GameObject.Find("Downn").gameObject.GetComponent<Animator>().SetTrigger("On");
        GameObject.Find("Upp").gameObject.GetComponent<Animator>().SetTrigger("On");
        // Deactivates all 14 reveal elements so the next Win can turn them on one by one again.
        One.SetActive(false);
        Two.SetActive(false);
        Three.SetActive(false);
        PaintSplash1.SetActive(false);
        PaintSplash2.SetActive(false);
        PaintSplash3.SetActive(false);
        LelSplash.SetActive(false);
        For.SetActive(false);
        PerfectSplash.SetActive(false);
        PaintSplash5.SetActive(false);
        PaintSplash6.SetActive(false);
        PaintSplash7.SetActive(false);
        PaintSplash4.SetActive(false);
        Complate.SetActive(false);
        // Polici1 is the only object hidden by TapContinue that is turned back on here.
        Polici1.SetActive(true);


        // Turns back on the prompt components that TapContinue disabled. The prompt text is set in
        // the bucket branches below.
        GameObject.Find("Tapi").gameObject.GetComponent<Text>().enabled = true;
        GameObject.Find("Tapi").gameObject.GetComponent<Outline>().enabled = true;
        GameObject.Find("Buttoni").gameObject.GetComponent<Image>().enabled = true;


        // The bucket tests here use the new level. Each branch sets the prompt text and the tint
        // of One, Two, Three and For, resets every paint splash to opaque white, and enables
        // exactly one of the Lvl1 to Lvl5 sprite renderers.
        if (Main.level == 1 || Main.level == 6 || Main.level == 11 || Main.level == 16 || Main.level == 21 || Main.level == 26 || Main.level == 31 || Main.level == 36 || Main.level == 41 || Main.level == 46 || Main.level == 51 || Main.level == 56 || Main.level == 61 || Main.level == 66 || Main.level == 71 || Main.level == 76 || Main.level == 81 || Main.level == 86 || Main.level == 91 || Main.level == 96 || Main.level == 101)
        {
            GameObject.Find("Tapi").gameObject.GetComponent<Text>().text = "TAP TO CONTINUE";
            For.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            One.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            Two.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            Three.GetComponent<Image>().color = new Color32(159, 0, 200, 255);
            // Setting the full color with alpha 255 undoes the 17-step fade to zero from
            // FixedUpdate.
            PaintSplash1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            // For is assigned twice in this branch, and this second value, (8, 0, 200), is the one
            // it keeps. It is the same tint the remainder-2 bucket uses.
            For.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            PaintSplash5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            // Lvl1 to Lvl5 are found by name on every call. Each bucket enables exactly one
            // renderer, here Lvl1 for remainder 1.
            GameObject.Find("Lvl1").gameObject.GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Lvl2").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl3").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl4").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl5").gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        // Entering a remainder-2 level such as 2, 7 or 97 calls InterReq, and Win calls InterSt
        // when that level is finished.
        if (Main.level == 2 || Main.level == 7 || Main.level == 12 || Main.level == 17 || Main.level == 22 || Main.level == 27 || Main.level == 32 || Main.level == 37 || Main.level == 42 || Main.level == 47 || Main.level == 52 || Main.level == 57 || Main.level == 62 || Main.level == 67 || Main.level == 72 || Main.level == 77 || Main.level == 82 || Main.level == 87 || Main.level == 92 || Main.level == 97 || Main.level == 102)
        {
            GameObject.Find("Tapi").gameObject.GetComponent<Text>().text = "TAP TO CONTINUE";
            GameObject.Find("Main Camera").gameObject.GetComponent<AdManager>().InterReq();

            One.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            Two.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            Three.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            PaintSplash1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            For.GetComponent<Image>().color = new Color32(8, 0, 200, 255);
            PaintSplash5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("Lvl1").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl2").gameObject.GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Lvl3").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl4").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl5").gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        // Remainder 3 makes no AdManager call.
        if (Main.level == 3 || Main.level == 8 || Main.level == 13 || Main.level == 18 || Main.level == 23 || Main.level == 28 || Main.level == 33 || Main.level == 38 || Main.level == 43 || Main.level == 48 || Main.level == 53 || Main.level == 58 || Main.level == 63 || Main.level == 68 || Main.level == 73 || Main.level == 78 || Main.level == 83 || Main.level == 88 || Main.level == 93 || Main.level == 98 || Main.level == 103)
        {
            GameObject.Find("Tapi").gameObject.GetComponent<Text>().text = "TAP TO CONTINUE";
            For.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            One.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            Two.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            Three.GetComponent<Image>().color = new Color32(81, 226, 255, 255);
            PaintSplash1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("Lvl1").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl2").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl3").gameObject.GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Lvl4").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl5").gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        if (Main.level == 4 || Main.level == 9 || Main.level == 14 || Main.level == 19 || Main.level == 24 || Main.level == 29 || Main.level == 34 || Main.level == 39 || Main.level == 44 || Main.level == 49 || Main.level == 54 || Main.level == 59 || Main.level == 64 || Main.level == 69 || Main.level == 74 || Main.level == 79 || Main.level == 84 || Main.level == 89 || Main.level == 94 || Main.level == 99 || Main.level == 104)
        {
            // In this branch InterReq runs before the prompt text is set, the reverse of the
            // remainder-2 branch. Both steps happen in the same frame, so the order has no visible
            // effect here.
            GameObject.Find("Main Camera").gameObject.GetComponent<AdManager>().InterReq();
            GameObject.Find("Tapi").gameObject.GetComponent<Text>().text = "TAP TO CONTINUE";
            For.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            One.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            Two.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            Three.GetComponent<Image>().color = new Color32(64, 255, 127, 255);
            PaintSplash1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("Lvl1").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl2").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl3").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl4").gameObject.GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("Lvl5").gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
        // Levels divisible by 5 get a different prompt text, and Win calls ShowVideo when such a
        // level is finished. For example, finishing level 4 moves to level 5, which shows this
        // text and Lvl5, and finishing level 5 then calls ShowVideo.
        if (Main.level == 5 || Main.level == 10 || Main.level == 15 || Main.level == 20 || Main.level == 25 || Main.level == 30 || Main.level == 35 || Main.level == 40 || Main.level == 45 || Main.level == 50 || Main.level == 55 || Main.level == 60 || Main.level == 65 || Main.level == 70 || Main.level == 75 || Main.level == 80 || Main.level == 85 || Main.level == 90 || Main.level == 95 || Main.level == 100 || Main.level == 105)
        {
            // This is the only prompt text that differs from the other buckets. It stays until a
            // later StartGame call reaches a branch that sets the text again.
            GameObject.Find("Tapi").gameObject.GetComponent<Text>().text = "TAP TO OPEN NEW LEVELS. WATCH AD";
            For.GetComponent<Image>().color = new Color32(255, 00, 223, 255);
            One.GetComponent<Image>().color = new Color32(255, 00, 223, 255);
            Two.GetComponent<Image>().color = new Color32(255, 0, 223, 255);
            Three.GetComponent<Image>().color = new Color32(255, 0, 223, 255);
            PaintSplash1.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash2.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash3.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash5.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash6.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash7.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            PaintSplash4.GetComponent<Image>().color = new Color32(255, 255, 255, 255);
            GameObject.Find("Lvl1").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl2").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl3").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("Lvl4").gameObject.GetComponent<SpriteRenderer>().enabled = false;
            // If the new level is outside 1 to 105, none of these branches runs. The prompt then
            // keeps its previous text and the previously enabled Lvl renderer stays visible.
            GameObject.Find("Lvl5").gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
    }
}
