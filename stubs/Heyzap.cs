// Stand-in for the Heyzap ad SDK: start, banner, video, interstitial and rewarded (incentivized) ads; a fetched ad becomes available, showing one is remembered in HeyzapAds.Shown, a rewarded ad completes on the next frame.
using System.Collections.Generic;
using UnityEngine;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;
        // What was shown, in order: "banner", "video", "interstitial", "incentivized".
        public static readonly List<string> Shown = new List<string>();
        public static void Start(string publisherId, int options) { }

        // Called by the engine once a frame, after Update: completes a rewarded ad shown in an earlier frame.
        public static void Tick()
        {
            if (HZIncentivizedAd.pendingFrame < 0 || HZIncentivizedAd.pendingFrame == Time.frameCount) return;
            HZIncentivizedAd.pendingFrame = -1;
            HZIncentivizedAd.listener?.Invoke("incentivized_result_complete", "default");
        }
        public static void Reset()
        {
            Shown.Clear(); HZBannerAd.Showing = false;
            HZVideoAd.available = HZInterstitialAd.available = HZIncentivizedAd.available = false;
            HZIncentivizedAd.listener = null; HZIncentivizedAd.pendingFrame = -1;
        }
    }

    public class HZBannerShowOptions
    {
        public const string POSITION_TOP = "top";
        public string Position;
    }

    public static class HZBannerAd
    {
        internal static bool Showing;
        public static void ShowWithOptions(HZBannerShowOptions options)
        {
            if (!Showing) HeyzapAds.Shown.Add("banner");
            Showing = true;
        }
        public static void Hide() => Showing = false;
    }

    public static class HZVideoAd
    {
        internal static bool available;
        public static void Fetch() => available = true;
        public static bool IsAvailable() => available;
        public static void Show() { if (!available) return; available = false; HeyzapAds.Shown.Add("video"); }
    }

    public static class HZInterstitialAd
    {
        internal static bool available;
        public static void Fetch() => available = true;
        public static bool IsAvailable() => available;
        public static void Show() { if (!available) return; available = false; HeyzapAds.Shown.Add("interstitial"); }
    }

    public static class HZIncentivizedAd
    {
        public delegate void AdDisplayListener(string state, string tag);
        internal static bool available;
        internal static AdDisplayListener listener;
        internal static int pendingFrame = -1;
        public static void SetDisplayListener(AdDisplayListener l) => listener = l;
        public static void Fetch() => available = true;
        public static bool IsAvailable() => available;
        public static void Show()
        {
            if (!available) return;
            available = false; HeyzapAds.Shown.Add("incentivized"); pendingFrame = Time.frameCount;
        }
    }
}
