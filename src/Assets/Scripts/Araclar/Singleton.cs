/*
 * Keeps one object alive across scene loads and, after a qualifying scene loads, wires its
 * vehicles into the main camera's sahne_ayarlar. Start registers the instance and Update does the
 * wiring once per arming of calisti.
 */
using UnityEngine;

public class Singleton : MonoBehaviour
{
    static Singleton tek;
    int egemen;
    bool calisti = true;

    void Start()
    {

        if (Application.loadedLevel != 10)
        {
            if (egemen == 0)
            {
                egemen++;
                // A new instance replaces the earlier one, so the older GameObject is destroyed
                // rather than the newcomer.
                if (tek != null) Destroy(tek.gameObject);
                tek = this;

                DontDestroyOnLoad(gameObject);
                Debug.Log("geri dondu");
                egemen = 1;
            }
         }
    }

    void Update()
    {
        if (Application.loadedLevel != 10)
        {

            if (Application.loadedLevel != 0 && Application.loadedLevel != 2 && calisti == true)
            {
                Debug.Log("single");

                // Each child of the first child i fills arac_noktalar[i], so that array must hold
                // at least as many slots as there are children.
                for (int i = 0; i < transform.GetChild(0).childCount; i++)
                {
                    Camera.main.GetComponent<sahne_ayarlar>().arac_noktalar[i] = transform.GetChild(0).GetChild(i).GetChild(0).GetChild(0);
                    transform.GetChild(0).GetChild(i).GetComponent<truckk_yeni>().Direk = GameObject.Find("Canvas-1").transform.GetChild(11);
                }

                Camera.main.GetComponent<sahne_ayarlar>().Start1();

                calisti = false;
            }


            if (Application.loadedLevel == 0)
            {
                calisti = true;
            }


            // When the stored scene matches, wiring is rearmed and the key is set to 20 so it
            // fires only once.
            if (PlayerPrefs.GetInt("suankisahne") == Application.loadedLevel)
            {
                calisti = true;
                PlayerPrefs.SetInt("suankisahne", 20);
            }
        }
    }
}
