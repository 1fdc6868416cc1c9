// Stand-in for the GoogleMobileAds.Api ad service: no network, no ads; it keeps what was asked
// of it (loaded, shown, closed) so that the player can tell whether an ad is showing.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition { Top, Bottom }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize();
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build() { return new AdRequest(); }
        }
    }

    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message;
    }

    public class BannerView
    {
        /// <summary>The banner on screen: loaded and not destroyed.</summary>
        public static BannerView Showing;
        public readonly string AdUnitId;

        public BannerView(string adUnitId, AdSize size, AdPosition position) { AdUnitId = adUnitId; }

        public void LoadAd(AdRequest request) { Showing = this; }

        public void Destroy()
        {
            if (Showing == this) Showing = null;
        }
    }

    public class InterstitialAd
    {
        /// <summary>The interstitial on screen, until Close.</summary>
        public static InterstitialAd Showing;
        public static int ShownCount;
        bool loaded;
        public event EventHandler<EventArgs> OnAdClosed;
        public event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        public InterstitialAd(string adUnitId) { }

        public void LoadAd(AdRequest request) { loaded = true; }

        public bool IsLoaded() { return loaded; }

        public void Show()
        {
            if (!loaded) return;
            loaded = false;
            Showing = this;
            ShownCount++;
        }

        /// <summary>The user closes the ad.</summary>
        public void Close()
        {
            if (Showing != this) return;
            Showing = null;
            OnAdClosed?.Invoke(this, EventArgs.Empty);
        }

        public void FailToLoad(string message)
        {
            loaded = false;
            OnAdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = message });
        }

        /// <summary>Releases the ad and its handlers.</summary>
        public void Destroy()
        {
            loaded = false;
            OnAdClosed = null;
            OnAdFailedToLoad = null;
        }
    }
}
