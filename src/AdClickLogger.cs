/*
 * Forwards bump and blast clicks to the Sdk component as "ClickAds" events with a count of one.
 */
using UnityEngine;

public class AdClickLogger : MonoBehaviour
{
   
    void Start()
    {
        
    }

   
    void Update()
    {
        
    }
    public void Bump()
    {
        // The camera is looked up by name on every click, so a missing object or missing Sdk
        // component throws.
        GameObject.Find("Main Camera").gameObject.GetComponent<Sdk>().LogClickBumpEvent("ClickAds", 1);
    }
    public void Blast()
    {
        GameObject.Find("Main Camera").gameObject.GetComponent<Sdk>().LogClickBlastEvent("ClickAds", 1);
    }


}
