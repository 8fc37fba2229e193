/*
 * Drives a panel of scene UI elements found by name, plus a toggle stored in PlayerPrefs. OnSet
 * shows the One and Two objects, hides the Tapi and Buttoni graphics and shows whichever indicator
 * set matches the saved Person value. OnDecline hides One and Two and restores those graphics.
 * Person flips the saved value and the indicators on each call, using the Mona counter to remember
 * which way to flip next.
 */
using UnityEngine;
using UnityEngine.UI;

public class Polici : MonoBehaviour
{
    private int mone;

    public GameObject One;
    public GameObject Two;
    public GameObject Three;
    // Start is called before the first frame update
    void Start()
    {
       
        
    }

    // Update is called once per frame
    void Update()
    {
       
        
    }
   
    public void OnSet()
    {
        One.SetActive(true);
        Two.SetActive(true);

        // GameObject.Find only returns active objects, so each named object must be active in the
        // scene, or the null result throws on the next member access.
        GameObject.Find("Tapi").gameObject.GetComponent<Text>().enabled = false;
        GameObject.Find("Tapi").gameObject.GetComponent<Outline>().enabled = false;
        GameObject.Find("Buttoni").gameObject.GetComponent<Image>().enabled = false;
        // A Person of 1 shows the RollsNo, RolNo and NoPerson set, and 0 shows the RollsTes,
        // RolYes and YesPre set; any other value leaves both sets as they were.
        if (PlayerPrefs.GetInt(("Person")) == 1) {



            GameObject.Find("RollsTes").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("RolYes").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("YesPre").gameObject.GetComponent<Text>().enabled = false;

            GameObject.Find("RollsNo").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("RolNo").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("NoPerson").gameObject.GetComponent<Text>().enabled = true;


        }
        if (PlayerPrefs.GetInt(("Person")) == 0) {



            GameObject.Find("RollsTes").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("RolYes").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("YesPre").gameObject.GetComponent<Text>().enabled = true;

            GameObject.Find("RollsNo").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("RolNo").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("NoPerson").gameObject.GetComponent<Text>().enabled = false;
        }
    }
    public void ClearState()
    {
        
    
    }
    public void OnDecline()
    {
        // Reverses OnSet, and also enables the TapCont image.
        One.SetActive(false);
        Two.SetActive(false);
        GameObject.Find("TapCont").gameObject.GetComponent<Image>().enabled = true;
        GameObject.Find("Tapi").gameObject.GetComponent<Text>().enabled = true;
        GameObject.Find("Tapi").gameObject.GetComponent<Outline>().enabled = true;
        GameObject.Find("Buttoni").gameObject.GetComponent<Image>().enabled = true;
    }
    
    public void Person()
    {



        // Mona is read again in each test, but only the increment below changes it, so at most one
        // of the two branches runs per call.
        if (PlayerPrefs.GetInt("Mona") == 0){

            PlayerPrefs.SetInt("Person", 1);
            print("NNNOOOOPERSOm");
            GameObject.Find("RollsTes").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("RolYes").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("YesPre").gameObject.GetComponent<Text>().enabled = false;
           
            GameObject.Find("RollsNo").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("RolNo").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("NoPerson").gameObject.GetComponent<Text>().enabled = true;




        }


        if (PlayerPrefs.GetInt("Mona") == 1 ){
            // Only the switch back to a Person of 0 logs the ClickNii event, through the Sdk
            // component on Main Camera.
            GameObject.Find("Main Camera").gameObject.GetComponent<Sdk>().LogClickNoEvent("ClickNii", 1);
            PlayerPrefs.SetInt("Person", 0);
            print("YEEESSPPEERSom");
            GameObject.Find("RollsTes").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("RolYes").gameObject.GetComponent<Image>().enabled = true;
            GameObject.Find("YesPre").gameObject.GetComponent<Text>().enabled = true;

            GameObject.Find("RollsNo").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("RolNo").gameObject.GetComponent<Image>().enabled = false;
            GameObject.Find("NoPerson").gameObject.GetComponent<Text>().enabled = false;

        }
       
        // Trace: with Mona 0, Person is set to 1 and Mona becomes 1; on the next call Mona 1 sets
        // Person to 0, then Mona becomes 2 and is reset to 0, so calls alternate. A stored Mona of
        // 2 or more runs no branch and is reset to 0.
        PlayerPrefs.SetInt("Mona", PlayerPrefs.GetInt("Mona") + 1);

        if (PlayerPrefs.GetInt("Mona") >= 2) { PlayerPrefs.SetInt("Mona", 0); }




    }
}
