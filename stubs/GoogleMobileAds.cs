// Stand-in for the Google Mobile Ads SDK for Unity (namespaces GoogleMobileAds.Api and .Common): no
// network. LoadAd keeps the request and the ad is then loaded; Show shows a loaded ad once and
// prints which ad was shown. A banner shows itself once loaded.
using System;
using System.Collections.Generic;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>Prints the line for each ad shown.</summary>
    public static class AdLog
    {
        public static void Shown(string ad, AdRequest request)
        {
            string npa;
            Console.WriteLine("ad shown: " + ad + (request.extras.TryGetValue("npa", out npa) ? " (npa=" + npa + ")" : ""));
        }
    }
}

namespace GoogleMobileAds.Api
{
    using GoogleMobileAds.Common;

    public class AdRequest
    {
        public readonly Dictionary<string, string> extras = new Dictionary<string, string>();

        public class Builder
        {
            readonly AdRequest request = new AdRequest();
            public Builder AddExtra(string key, string value) { request.extras[key] = value; return this; }
            public AdRequest Build() { return request; }
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Bottom }

    public class Reward : EventArgs { }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class BannerView
    {
        /// <summary>The last request loaded.</summary>
        public AdRequest request;
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) { }
        public void LoadAd(AdRequest request) { this.request = request; AdLog.Shown("banner", request); }
    }

    public class InterstitialAd
    {
        public AdRequest request;
        public int shown;
        bool loaded;
        public InterstitialAd(string adUnitId) { }
        public void LoadAd(AdRequest request) { this.request = request; loaded = true; }
        public bool IsLoaded() { return loaded; }
        /// <summary>Releases the ad: it is no longer loaded and can't be shown.</summary>
        public void Destroy() { loaded = false; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            shown++;
            AdLog.Shown("interstitial", request);
        }
    }

    public class RewardBasedVideoAd
    {
        public static RewardBasedVideoAd Instance { get; private set; } = new RewardBasedVideoAd();
        public AdRequest request;
        public int shown;
        bool loaded;

        public event EventHandler<EventArgs> OnAdLoaded, OnAdOpening, OnAdStarted, OnAdClosed, OnAdLeavingApplication;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
        public event EventHandler<Reward> OnAdRewarded;

        public void LoadAd(AdRequest request, string adUnitId)
        {
            this.request = request;
            loaded = true;
            OnAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public bool IsLoaded() { return loaded; }

        /// <summary>The video plays through: opening, started, rewarded, closed.</summary>
        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            shown++;
            AdLog.Shown("rewarded video", request);
            OnAdOpening?.Invoke(this, EventArgs.Empty);
            OnAdStarted?.Invoke(this, EventArgs.Empty);
            OnAdRewarded?.Invoke(this, new Reward());
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        internal static void Reset() { Instance = new RewardBasedVideoAd(); }
    }
}
