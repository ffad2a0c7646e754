/*
 * Drives a sticker chooser for a set of cars, where each car holds five sticker objects under
 * child 0 and then child 3. A purchase is stored in PlayerPrefs as int 1 under the car index, then
 * the sticker index, then "ek_parca"; for example, car 2 with sticker 3 gives "23ek_parca". Start
 * restores bought stickers on both the menu cars and the in-game cars. LateUpdate tracks which
 * menu car is active and points stick at its sticker holder. sag and sol cycle x through 0 to 4,
 * show that one sticker, and show the buy panel only while that sticker is unbought.
 */
using UnityEngine;
using UnityEngine.UI;

public class ek_parca : MonoBehaviour {
    /// <summary>
    /// araclar and oyun_araclar are indexed alike; Start reads oyun_araclar with every index of
    /// araclar.
    /// </summary>
    public GameObject[] araclar;
    public GameObject[] oyun_araclar;
    public Transform stick;
    public Transform buy;
    public Transform stick_canvas;
    int deg;
    public int arac_deger;
    /// <summary>
    /// Index of the sticker being previewed, kept in 0 to 4 by sag and sol.
    /// </summary>
    public int x;
    public GameObject buy_panel;
    public int[] fiyat;

    bool once = true;

    // Use this for initialization
    void Start () {
        for(int i = 0; i < 5; i++)
        {
            for(int j = 0; j < araclar.Length; j++)
            {
                if (PlayerPrefs.GetInt(j.ToString() + i.ToString() + "ek_parca") == 1)
                {
                    araclar[j].transform.GetChild(0).GetChild(3).GetChild(i).gameObject.SetActive(true);
                    oyun_araclar[j].transform.GetChild(0).GetChild(3).GetChild(i).gameObject.SetActive(true);
                    // The buy panel is hidden if any car has any bought sticker, and deg ends as
                    // the highest bought sticker index found.
                    buy_panel.SetActive(false);
                    deg = i;
                }
            }
        }
	}

    /// <summary>
    /// If several cars are active, the last active one in array order wins; if none is active,
    /// arac_deger and stick keep their previous values.
    /// </summary>
    void LateUpdate()
    {
        for (int i = 0; i < araclar.Length; i++)
        {
            if (araclar[i].activeSelf)
            {
                arac_deger = i;
                stick = araclar[i].transform.GetChild(0).GetChild(3);
            }
        }
        
    }
    /// <summary>
    /// Shows only sticker v on the current car and moves the buy button to the x position of
    /// stick_canvas child v, keeping its own y.
    /// </summary>
    public void sticker1(int v)
    {
        for (int i = 0; i < 5; i++)
        {
            stick.GetChild(i).gameObject.SetActive(false);
        }
        stick.GetChild(v).gameObject.SetActive(true);
        buy.GetComponent<RectTransform>().anchoredPosition = new Vector2(stick_canvas.transform.GetChild(v).GetComponent<RectTransform>().anchoredPosition.x, buy.GetComponent<RectTransform>().anchoredPosition.y);
    }
    
    public void sag()
    {
        x += 1;
        // Wraps forward, so the index after 4 is 0.
        if(x == 5)
        {
            x = 0;
        }
        if (PlayerPrefs.GetInt(arac_deger.ToString() + x.ToString() + "ek_parca") == 1)
        {
            buy_panel.SetActive(false);
        }
        else
        {
            buy_panel.SetActive(true);
        }
        for (int i = 0; i < 5; i++)
        {
            stick.GetChild(i).gameObject.SetActive(false);
        }
        stick.GetChild(x).gameObject.SetActive(true);
   }
    public void sol()
    {
        x -= 1;
        // Wraps backward, so the index before 0 is 4.
        if(x == -1)
        {
            x = 4;
        }
        if (PlayerPrefs.GetInt(arac_deger.ToString() + x.ToString() + "ek_parca") == 1)
        {
            buy_panel.SetActive(false);
        }
        else
        {
            buy_panel.SetActive(true);
        }
        for (int i = 0; i < 5; i++)
        {
            stick.GetChild(i).gameObject.SetActive(false);
        }
        stick.GetChild(x).gameObject.SetActive(true);
    }
    /// <summary>
    /// Re-shows the stickers whose PlayerPrefs key is the car index joined to a stick_canvas
    /// child's name. It then switches the first six stick_canvas children on or off, alternating
    /// with each call and starting with on.
    /// </summary>
    public void sticker_ac_kapat()
    {
        for (int i = 0; i < 5; i++)
        {
            if (PlayerPrefs.GetInt(arac_deger + stick_canvas.GetChild(i).name) == 1)
            {
                araclar[arac_deger].transform.GetChild(0).GetChild(3).GetChild(i).gameObject.SetActive(true);
            }
        }
        if (once)
        {
            for (int i = 0; i < 6; i++)
            {
                stick_canvas.GetChild(i).gameObject.SetActive(true);
            }
            once = false;
        }
        else
        {
            for (int i = 0; i < 6; i++)
            {
                stick_canvas.GetChild(i).gameObject.SetActive(false);
            }
            once = true;
        }
    }
    /// <summary>
    /// With at least 1000 Money, marks each sticker currently visible on the current car as bought,
    /// using the same key format that Start and sag read.
    /// </summary>
    public void sticker_buy()
    {
        if (PlayerPrefs.GetInt("Money") >= 1000)
        {
            for (int i = 0; i < 5; i++)
            {
                if (araclar[arac_deger].transform.GetChild(0).GetChild(3).GetChild(i).gameObject.activeSelf == true)
                {
                    PlayerPrefs.SetInt(arac_deger.ToString() + i.ToString() + "ek_parca", 1);
                    Debug.Log(arac_deger.ToString() + i.ToString() + "ek_parca");
                }
            }
        }
    }
}
