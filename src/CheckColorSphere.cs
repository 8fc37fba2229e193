/*
 * Each frame, the value of Colo picks one of three fixed colors. That color is written to this
 * object's renderer material and to the Image components of One, Two and Three. The same three
 * colors are used by Click when a block leaves "Grey". Click uses them for CylinderBlock types 1,
 * 2 and 3.
 */
using Facebook.Unity;
using UnityEngine;
using UnityEngine.UI;


public class CheckColorSphere : MonoBehaviour
{
    public GameObject One;
    public GameObject Two;
    public GameObject Three;
    /// <summary>
    /// Read on every Update. 1, 2 and 3 select the three colors below, and any other value leaves
    /// all four colors as they last were.
    /// </summary>
    public int Colo = 1;


    void Start()
    {

    }


    void Update()
    {

        if (Colo == 1)
        {
            // Accessing material here applies the color to this renderer's own material instance.
            GetComponent<Renderer>().material.color = new Color32(8, 171, 231, 255);
            One.GetComponent<Image>().color = new Color32(8, 171, 231, 255);
            Two.GetComponent<Image>().color = new Color32(8, 171, 231, 255);
            Three.GetComponent<Image>().color = new Color32(8, 171, 231, 255);

        }
        if (Colo == 2)
        {
            GetComponent<Renderer>().material.color = new Color32(136, 2, 241, 255);

            One.GetComponent<Image>().color = new Color32(136, 2, 241, 255);
            Two.GetComponent<Image>().color = new Color32(136, 2, 241, 255);
            Three.GetComponent<Image>().color = new Color32(136, 2, 241, 255);
        }
        if (Colo == 3)
        {
            GetComponent<Renderer>().material.color = new Color32(255, 86, 217, 255);

            One.GetComponent<Image>().color = new Color32(255, 86, 217, 255);
            Two.GetComponent<Image>().color = new Color32(255, 86, 217, 255);
            Three.GetComponent<Image>().color = new Color32(255, 86, 217, 255);
        }

    }
}
