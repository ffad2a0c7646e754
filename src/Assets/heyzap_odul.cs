/*
 * Starts Heyzap and prefetches rewarded and interstitial ads. Goster shows a rewarded ad when one
 * is loaded and otherwise only fetches one. Every frame, Update registers a display listener that
 * adds 500 to PlayerPrefs Money when a rewarded ad reports completion.
 */
using UnityEngine;
using System.Collections;

public class heyzap_odul : MonoBehaviour {

    static Heyzap.HZIncentivizedAd.AdDisplayListener ka;
    public bool once = true;
    void Awake() {
    }

    // Use this for initialization
    void Start () {
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZIncentivizedAd.Fetch();
        Heyzap.HZInterstitialAd.Fetch();

    }

    void Update()
    {
        Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate (string adState, string adTag) {
            if (adState.Equals("incentivized_result_complete"))
            {
                PlayerPrefs.SetInt("Money",PlayerPrefs.GetInt("Money") + 500);
            }
            if (adState.Equals("incentivized_result_incomplete"))
            {
                
            }

        };
        Heyzap.HZIncentivizedAd.SetDisplayListener(listener);
    }

    /// <summary>
    /// No retry is scheduled after a fetch, so the player must press again once the ad has loaded.
    /// </summary>
    public void Goster() {
        if (Heyzap.HZIncentivizedAd.IsAvailable())
        {
            Debug.Log("gosterildi");
            Heyzap.HZIncentivizedAd.Show();
            
            
        } else {
            Debug.Log("fetchlendi");

            Heyzap.HZIncentivizedAd.Fetch();
        }
    }


    IEnumerator goss()
    {
        yield return new WaitForSeconds(3);
    }
}
