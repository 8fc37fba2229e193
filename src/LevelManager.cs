/*
 * Builds each level as staggered rings of cylinders from leveled.array2D. Static counters track
 * how many cylinders remain, and CylinderBlock lowers them. Update fills the progress bar and
 * calls levelFinished once fewer than 25 remain and no transition is running. It also spins the
 * scene object while rotatemona is set. Wins and Fails run the same timed sequence: hide platform
 * pieces, show an overlay, clear Cube-tagged objects and call startLevel, which resets
 * isTransitioning to 0. Finishedlvlv lets one win start only one Wins coroutine, until
 * ShowStartBar resets it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class LevelManager : MonoBehaviour {

    public static int level = 0;
    private int[,,] levelsClone;
    private float cylRange;
    private float cylRow, cylCol;

    /// <summary>
    /// cylsPerLevel is the count spawned by startLevel; cylsLeft starts equal to it and
    /// CylinderBlock lowers it by one per removed cylinder.
    /// </summary>
    public static int cylsLeft, cylsPerLevel;

    private Scrollbar progress;
    public float gravitation = 20f;
    public float cylDiameter = 0.9f;
    public float cylHeight = 0.5f;
    public float platformDiameter = 4.6f;
    public static int colors = 2; //amount of colors for current level - dont change
    public static int currentColor = 1; //current ball's color
    public GameObject ExitObject;
    public GameObject kilk;
    public GameObject splash;
    
    public GameObject WinFin;
    public GameObject FailFin;
    private bool Finishedlvlv = true;
    public bool startbar = true;

    public Text  CurrentLevelText;
    public Text lvlWill;
    
    public static bool rotatemona = false;
    /// <summary>
    /// 1 while a win or fail sequence runs, 0 after startLevel; it keeps Update from starting
    /// levelFinished again mid-sequence.
    /// </summary>
    public static int isTransitioning = 0;
    // Use this for initialization
    void Start () {

        Physics.gravity = new Vector3(0, -gravitation, 0);
        // array2D is indexed [level, layer, position], so dimension 2 gives cylinders per ring and
        // dimension 1 gives the number of layers.
        cylRow = leveled.array2D.GetLength(2);
        cylCol = leveled.array2D.GetLength(1);
        // Ring radius to cylinder centres: 4.6 / 2 − 0.9 / 2 = 1.85, which keeps each cylinder
        // inside the platform edge.
        cylRange = (platformDiameter / 2) - (cylDiameter / 2);
        startLevel(level);

    }

   public void ShowStartBar()
    {
        splash.SetActive(false);
        rotatemona = false;

        progress = GameObject.Find("HelthBar").GetComponent<Scrollbar>();
        progress.size = 0f;
        startbar = true;
        Finishedlvlv = true;

    }
    // Update is called once per frame
    void Update () {

        // Fraction cleared, 1 − left / total: 30 of 60 left gives 0.5.
        if (startbar && cylsLeft > 25)
        {
             progress.size = Mathf.Abs((float)cylsLeft / cylsPerLevel - 1);
        }

        // The level counts as won when fewer than 25 cylinders remain, not when all are gone.
        if (cylsLeft < 25 && isTransitioning == 0)
        {
            levelFinished();
            
            startbar = false;
            
        }

        if (rotatemona)
        {
            rotat();
        }
    }

    public void rotat()
    {
        // One degree per frame, so the spin speed follows the frame rate.
        GameObject.Find("GameObject (6)").transform.Rotate(new Vector3(0, -1, 0));
    }

    public IEnumerator Wins()
    {
        rotatemona = true;
        ExitObject.GetComponent<ExitStopMove>().Plat.SetActive(false);
        ExitObject.GetComponent<ExitStopMove>().Falls.SetActive(false);
        yield return new WaitForSeconds(2.5f);
        WinFin.SetActive(false);
       splash.SetActive(true);
        yield return new WaitForSeconds(0.6f);
        // Clears every Cube-tagged object before the next level is built.
        foreach (var wl in GameObject.FindGameObjectsWithTag("Cube"))
        {
            Destroy(wl);
       }
        
        kilk.SetActive(false);
        yield return new WaitForSeconds(0.1f);
        // Only a win advances the level; Fails rebuilds the same one, as does a win of the last.
        if (level + 1 < leveled.array2D.GetLength(0)) level++;
        startLevel(level);
        ExitObject.SetActive(true);
        ExitObject.GetComponent<ExitStopMove>().FreezeScene();

    }

    public void levelFinished()
    {
        if (Finishedlvlv)
        {
            GameObject.Find("GameObject (6)").gameObject.GetComponent<AdManager>().InterSt();
            isTransitioning = 1;
            WinFin.SetActive(true);
            Finishedlvlv = false;  
            Instant.Stop = 1;
            progress.size = 1;
            StartCoroutine(Wins());
        }
        print("finished");
    }

    /// <summary>
    /// isTransitioning is set first so Update can't start a win sequence while this fail sequence
    /// runs.
    /// </summary>
    public void levelfailed()
    {
        isTransitioning = 1;
        StartCoroutine(Fails());
       
        GameObject.Find("GameObject (6)").gameObject.GetComponent<AdManager>().InterSt();
    }

    public IEnumerator Fails()
    {
        rotatemona = true;
        ExitObject.GetComponent<ExitStopMove>().Plat.SetActive(false);
        ExitObject.GetComponent<ExitStopMove>().Falls.SetActive(false);
        // Stops progress bar updates during the fail sequence.
        startbar = false;
        FailFin.SetActive(true);
        yield return new WaitForSeconds(2.5f);
        FailFin.SetActive(false);
       splash.SetActive(true);
        yield return new WaitForSeconds(0.6f);
        foreach (var wl in GameObject.FindGameObjectsWithTag("Cube"))
        {
            Destroy(wl);
        }
       
       kilk.SetActive(false);
        yield return new WaitForSeconds(0.1f);
       
        // level is unchanged, so the same level is rebuilt.
        startLevel(level);
        ExitObject.SetActive(true);
        ExitObject.GetComponent<ExitStopMove>().FreezeScene();
    }

    /// <summary>
    /// The parameter hides the static level field; the caller passes the level to build.
    /// </summary>
    public void startLevel(int level)
    {
        GameObject.Find("GameObject (6)").gameObject.GetComponent<AdManager>().InterReq();
        isTransitioning = 0;
        // cylsLeft is filled in only after the loop, from the final count.
        cylsLeft = 0;
        cylsPerLevel = 0;
        CurrentLevelText.text = (level + 1).ToString();
        lvlWill.text = (level + 2).ToString();
        GameObject.Find("GameObject (6)").gameObject.transform.position =new Vector3(-0.08f, 10.16f, 0.03f);
        levelsClone = leveled.array2D;
        GameObject cylinder = Resources.Load("Cylinder") as GameObject;
        // Angle step in radians: with 12 cylinders per ring, 360 / 12 = 30°, about 0.524 rad.
        float cylinterval = 360f / cylRow * Mathf.Deg2Rad;
        for (int col = 0; col < cylCol; col++)
        {
            for (int row = 0; row < cylRow; row++)
            {
                if (levelsClone[level, col, row] != 0)
                {
                    cylsPerLevel++;
                    // colors grows to the highest type seen and is not lowered here.
                    if (colors < levelsClone[level, col, row])
                    {
                        colors = levelsClone[level, col, row];
                    }
                    float offSet = 0;
                    // Even layers shift back by half a step, so layers interleave like bricks:
                    // with a 30° step they start at −15°.
                    if (col % 2 == 0)
                    {
                        offSet = cylinterval / 2;
                    }
                    float posx = cylRange * Mathf.Cos(row * cylinterval - offSet);
                    float posz = cylRange * Mathf.Sin(row * cylinterval - offSet);
                    // Layer height is 10 + 2·cylHeight·layer; with cylHeight 0.5 that gives 10,
                    // 11, 12 and so on.
                    GameObject newCyl = Instantiate(cylinder, new Vector3(posx, 10 + 2 * cylHeight * col, posz), Quaternion.identity);
                    newCyl.transform.localScale = new Vector3(cylDiameter, cylHeight, cylDiameter);
                    newCyl.GetComponent<Renderer>().material.color = generateColor(levelsClone[level, col, row]);
                    newCyl.GetComponent<CylinderBlock>().type = levelsClone[level, col, row];
                }
            }
        }
        cylsLeft = cylsPerLevel;
    }

    /// <summary>
    /// Types 1 to 3 map to fixed colours and any other value gives red; moveTo uses this to colour
    /// balls to match.
    /// </summary>
    public static Color generateColor(int current)
    {
        if (current == 1)
        {
            return new Color32(8, 171, 231, 255);
        }
        else if(current == 2)
        {
            return new Color32(136, 2, 241, 255);
        }
        else if (current == 3)
        {
            return new Color32(255, 86, 217, 255);
        }
        else
        {
            return Color.red;
        }
        
    }


}
