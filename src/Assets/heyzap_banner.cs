/*
 * Starts the Heyzap SDK and shows a top banner ad, then requests the same top banner again every
 * frame in LateUpdate.
 */
using UnityEngine;

public class heyzap_banner : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions { Position = Heyzap.HZBannerShowOptions.POSITION_TOP });

    }
    void LateUpdate() {
        Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions { Position = Heyzap.HZBannerShowOptions.POSITION_TOP });
    }
}
