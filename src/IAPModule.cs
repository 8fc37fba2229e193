using UnityEngine;


public class IAPModule : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // GetInt returns 0 for a missing key, so the button shows until a purchase stores 1.
        if (PlayerPrefs.GetInt("NoAds") == 1)
        {

            GameObject.Find("NoAds").gameObject.SetActive(false);


        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void NoAddi()
    {
        IAP.Instance.BuyNoAds();
       
    }
    
    
}
