/*
 * Wraps three Heyzap ad types for menu buttons. Start initialises the SDK and prefetches video,
 * interstitial and rewarded ads. video_reklam and gecis_reklam show their ad if one is loaded;
 * otherwise they fetch one and retry once after two seconds through a coroutine. odullu_reklam
 * shows or fetches a rewarded ad without a retry. None of them shows an ad while PlayerPrefs
 * Reklam equals 1. A completed rewarded ad raises the Hediye count by one and opens
 * hediye_panel_araba.
 */
using UnityEngine;
using System.Collections;

public class heyzap_menu : MonoBehaviour {

    public GameObject hediye_panel_araba;
	// Use this for initialization
	void Start () {
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZVideoAd.Fetch();
        Heyzap.HZInterstitialAd.Fetch();
        Heyzap.HZIncentivizedAd.Fetch();
    }
    /// <summary>
    /// A single WaitForSeconds instance that both retry coroutines share.
    /// </summary>
    WaitForSeconds sure2 = new WaitForSeconds(2);
    public void video_reklam() {
        if (PlayerPrefs.GetInt("Reklam") != 1) {
            if (Heyzap.HZVideoAd.IsAvailable()) {
                Heyzap.HZVideoAd.Show();
            } else {
                Heyzap.HZVideoAd.Fetch();
                StartCoroutine(reklamlar2());
            }
        }
    }
    public void gecis_reklam() {
        if (PlayerPrefs.GetInt("Reklam") != 1) {
            if (Heyzap.HZInterstitialAd.IsAvailable()) {
                Heyzap.HZInterstitialAd.Show();
            } else {
                Heyzap.HZInterstitialAd.Fetch();
                StartCoroutine(reklamlar3());
            }
        }
    }
    /// <summary>
    /// This is the second attempt; if the ad is still not loaded, it only fetches again and
    /// schedules no further retry.
    /// </summary>
    IEnumerator reklamlar2() {
        yield return sure2;
        if (Heyzap.HZVideoAd.IsAvailable()) {
            Heyzap.HZVideoAd.Show();
        }
        else {
            Heyzap.HZVideoAd.Fetch();
        }
    }
    IEnumerator reklamlar3() {
        yield return sure2;
        if (Heyzap.HZInterstitialAd.IsAvailable()) {
            Heyzap.HZInterstitialAd.Show();
        } else {
            Heyzap.HZInterstitialAd.Fetch();
        }
    }

    public void odullu_reklam() {
        if (PlayerPrefs.GetInt("Reklam") != 1) {
            if (Heyzap.HZIncentivizedAd.IsAvailable()) {
                Heyzap.HZIncentivizedAd.Show();
            } else {
                Heyzap.HZIncentivizedAd.Fetch();
            }
        }
        // The listener is registered on every call, including when Reklam is 1 and no ad was
        // requested.
        Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag) {
            if (adState.Equals("incentivized_result_complete")) {
                PlayerPrefs.SetInt("Hediye", PlayerPrefs.GetInt("Hediye") + 1);
                hediye_panel_araba.SetActive(true);
            }
            if (adState.Equals("incentivized_result_incomplete")) { }
        };
        Heyzap.HZIncentivizedAd.SetDisplayListener(listener);
    }
}
