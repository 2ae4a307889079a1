// Stand-in for the Google Mobile Ads service, which does not exist here: LoadAd marks an ad
// loaded, and Show and Destroy print which ad unit would be shown or destroyed.
using System;

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public const string TestDeviceSimulator = "SIMULATOR";

        public class Builder
        {
            public Builder AddTestDevice(string deviceId) => this;
            public AdRequest Build() => new AdRequest();
        }
    }

    public class AdSize
    {
        public static readonly AdSize SmartBanner = new AdSize();
    }

    public enum AdPosition { Bottom }

    /// <summary>What the banner and the interstitial share here.</summary>
    public abstract class Ad
    {
        readonly string adUnitId;
        bool loaded;

        protected Ad(string adUnitId) => this.adUnitId = adUnitId;

        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;
        public void Show() => Console.WriteLine($"[ad] {GetType().Name} {adUnitId} shown");
        public void Destroy() => Console.WriteLine($"[ad] {GetType().Name} {adUnitId} destroyed");
    }

    public class BannerView : Ad
    {
        public BannerView(string adUnitId, AdSize adSize, AdPosition position) : base(adUnitId) { }
    }

    public class InterstitialAd : Ad
    {
        public InterstitialAd(string adUnitId) : base(adUnitId) { }
    }

    public class AdFailedToLoadEventArgs : EventArgs { }

    public class CustomNativeEventArgs : EventArgs { }
}
