/*
 * Opens the studio website in the system browser when Uska is called.
 */
using UnityEngine;

public class WebsiteLinkOpener : MonoBehaviour
{
   
    void Start()
    {
        
    }

   
    void Update()
    {

    }
    public void Uska()
    {

        Application.OpenURL("https://studio-site.example/");
      
    }
   
}
