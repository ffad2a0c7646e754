using UnityEngine;
using AudienceNetwork;

public class heyzap_reklam : MonoBehaviour {


    // Use this for initialization
    void Start () {

        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        // Registers a test device with Audience Network after starting Heyzap.
        AdSettings.AddTestDevice("YOUR_TEST_DEVICE_HASH");
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
