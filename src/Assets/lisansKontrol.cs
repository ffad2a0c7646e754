/*
 * Marks Lisans0 as owned, shows spi[sec] on this Image, and hides the object when the Lisans key
 * for sec equals 1, so with sec 0 it always hides.
 */
using UnityEngine;
using UnityEngine.UI;

public class lisansKontrol : MonoBehaviour {

    public int sec;
    public Sprite[] spi;

    // Use this for initialization
    void Start () {

        PlayerPrefs.SetInt("Lisans0", 1);
        GetComponent<Image>().sprite = spi[sec];

        if (PlayerPrefs.GetInt("Lisans" + sec) == 1)
        {
            gameObject.SetActive(false);
        }
        


    }
}
