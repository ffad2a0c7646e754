/*
 * On each enable, starts Heyzap, shows a top banner and then immediately hides it.
 */
using UnityEngine;

public class heyzap_banner_kapat : MonoBehaviour {

    void OnEnable() {

        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZBannerAd.ShowWithOptions(new Heyzap.HZBannerShowOptions { Position = Heyzap.HZBannerShowOptions.POSITION_TOP });
        Heyzap.HZBannerAd.Hide();
    }
    void OnDisable() {


    }
}
