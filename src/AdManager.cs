using System.Collections;
using UnityEngine;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

public class AdManager : MonoBehaviour
{

    public static int Interic;
    private RewardBasedVideoAd rewardBasedVideoAd;

    private InterstitialAd interstitial;

    BannerView bannerView;

    Coroutine interstitialPoll;
    Coroutine rewardAdPoll;
    Coroutine rewardAdPollTimer;


    public void Start()
    {
        rewardBasedVideoAd = RewardBasedVideoAd.Instance;

        rewardBasedVideoAd.OnAdLoaded += HandleOnAdLoaded;
        rewardBasedVideoAd.OnAdFailedToLoad += HandleOnAdFailedToLoad;
        rewardBasedVideoAd.OnAdOpening += HandleOnAdOpening;
        rewardBasedVideoAd.OnAdStarted += HandleOnAdStarted;
        rewardBasedVideoAd.OnAdRewarded += HandleOnAdRewarded;
        rewardBasedVideoAd.OnAdClosed += HandleOnAdClosed;
        rewardBasedVideoAd.OnAdLeavingApplication += HandleOnAdLeavingApplication;

        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            StartCoroutine(Banerss());
        }




    }

    private void RequestBanner()
    {
#if UNITY_ANDROID
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
#elif UNITY_IPHONE
        string adUnitId = "YOUR_BANNER_AD_UNIT_ID";
#else
        string adUnitId = "unexpected_platform";
#endif
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Bottom);


        if (PlayerPrefs.GetInt("Person") == 1)
        {
            AdRequest adnonper = new AdRequest.Builder().AddExtra("npa", "1").Build();
            bannerView.LoadAd(adnonper);
        }
        if (PlayerPrefs.GetInt("Person") == 0)
        {
            AdRequest adper = new AdRequest.Builder().Build();
            bannerView.LoadAd(adper);
        }

    }

    private void RequestInterstitial()
    {
#if UNITY_ANDROID
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
#elif UNITY_IPHONE
        string adUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";
#else
        string adUnitId = "unexpected_platform";
#endif
        if (interstitial != null)
        {
            interstitial.Destroy();
        }
        interstitial = new InterstitialAd(adUnitId);


        if (PlayerPrefs.GetInt("Person") == 1)
        {
            AdRequest adnonper = new AdRequest.Builder().AddExtra("npa", "1").Build();
            interstitial.LoadAd(adnonper);
        }
        if (PlayerPrefs.GetInt("Person") == 0)
        {
            AdRequest adper = new AdRequest.Builder().Build();
            interstitial.LoadAd(adper);
        }



        Interic = 1;


    }

    IEnumerator Banerss()
    {
        yield return new WaitForSeconds(2);
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            RequestBanner();

            RequestInterstitial();
        }

    }

    public void InterReq()
    {
        if (PlayerPrefs.GetInt("NoAds") == 0 && Interic == 0)
        {
            RequestInterstitial();
        }


    }
    public void InterSt()
    {
        if (PlayerPrefs.GetInt("NoAds") == 0 && interstitial != null && interstitial.IsLoaded())
        {
            interstitial.Show();
            Interic = 0;

        }
    }


    public void GameOv()
    {
        if (interstitial != null && interstitial.IsLoaded())
        {
            interstitial.Show();
            Interic = 0;
        }
    }

    public IEnumerator StrRi()
    {
        yield return new WaitForSeconds(0.3f);
        if (interstitial != null && interstitial.IsLoaded())
        {
            GameOv();
        }
        else
        {

            interstitialPoll = StartCoroutine(PollInterstitial());
            StartCoroutine(StopPollInterstitial());
        }
    }
    public IEnumerator PollInterstitial()
    {
        yield return new WaitForSeconds(0.3f);
        if (interstitial != null && interstitial.IsLoaded())
        {
            StopCoroutine(interstitialPoll);
            interstitial.Show();
            Interic = 0;
            StopCoroutine(interstitialPoll);
        }
        else
        {
            interstitialPoll = StartCoroutine(PollInterstitial());
        }
    }
    // Like StopPollRewardAd for the video: polling for an interstitial ends after 15 s.
    public IEnumerator StopPollInterstitial()
    {
        yield return new WaitForSeconds(15f);
        StopCoroutine(interstitialPoll);
    }



    IEnumerator GameOver()
    {
        yield return new WaitForSeconds(1);
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            Interic = 0;
        }
    }





    public void LoadRewardBasedAd()
    {
#if UNITY_ANDROID
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
#elif UNITY_IPHONE
        string adUnitId = "YOUR_REWARDED_AD_UNIT_ID";
#else
        string adUnitId = "unexpected_platform";
#endif

        if (PlayerPrefs.GetInt("Person") == 1)
        {
            this.rewardBasedVideoAd.LoadAd(new AdRequest.Builder().AddExtra("npa", "1").Build(),
            adUnitId);
        }
        if (PlayerPrefs.GetInt("Person") == 0)
        {
            this.rewardBasedVideoAd.LoadAd(new AdRequest.Builder().Build(),
            adUnitId);
        }

    }


    public void ShowRewardBasedAd()
    {
        if (rewardBasedVideoAd.IsLoaded())
        {

            rewardBasedVideoAd.Show();
        }
        else
        {
            print("Dude, your ad's not loaded yet.");
        }
    }

    public void HandleOnAdLoaded(object sender, System.EventArgs args)
    {
    }

    public void HandleOnAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
    }

    public void HandleOnAdOpening(object sender, System.EventArgs args)
    {
    }

    public void HandleOnAdStarted(object sender, System.EventArgs args)
    {

    }
    public void HandleOnAdClosed(object sender, System.EventArgs args)
    {
    }

    public void HandleOnAdRewarded(object sender, Reward args)
    {

    }

    public void HandleOnAdLeavingApplication(object sender, System.EventArgs args)
    {
    }



    public void RequestVideo()
    {
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            RequestInterstitial();
            StartCoroutine(GameOver());

        }

    }
    public void ShowVideo()
    {
        if (PlayerPrefs.GetInt("NoAds") == 0)
        {
            LoadRewardBasedAd();
            StartCoroutine(Str());
        }
    }

    public IEnumerator Str()
    {
        yield return new WaitForSeconds(0.4f);
        if (rewardBasedVideoAd.IsLoaded())
        {
            ShowRewardBasedAd();
        }
        else
        {
            rewardAdPoll = StartCoroutine(PollRewardAd());
            rewardAdPollTimer = StartCoroutine(StopPollRewardAd());

        }
    }
    public IEnumerator PollRewardAd()
    {
        yield return new WaitForSeconds(0.4f);
        if (rewardBasedVideoAd.IsLoaded())
        {
            StopCoroutine(rewardAdPollTimer);
            ShowRewardBasedAd();
        }
        else
        {
            rewardAdPoll = StartCoroutine(PollRewardAd());
        }
    }
    public IEnumerator StopPollRewardAd()
    {
        yield return new WaitForSeconds(15f);
        StopCoroutine(rewardAdPoll);
    }


}
