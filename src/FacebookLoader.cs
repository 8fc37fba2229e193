using Facebook.Unity;
using UnityEngine;



public class FacebookLoader : MonoBehaviour
{


    void Awake()
    {

        print("1111111111");

        if (!FB.IsInitialized)
        {

            // Init is asynchronous, so ActivateApp runs in its callback and is reported only once
            // the SDK is ready.
            FB.Init(() =>
            {
                FB.ActivateApp();
            });
        }
        else

            FB.ActivateApp();


    }

    void OnApplicationPause(bool pauseStatus)
    {
        // Check the pauseStatus to see if we are in the foreground

        // or background
        if (!pauseStatus)
        {

            if (!FB.IsInitialized)
            {

                // Initialize the Facebook SDK

                FB.Init(() =>
                {
                    FB.ActivateApp();
                });
            }
            else

            FB.ActivateApp();

        }
    }
}
