/*
 * On start, raises oyun_modu by one when it is 1, 3 or 5, stores sahne under "Sahne" and loads
 * that scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class yukleme : MonoBehaviour {

    public int sahne = 3;

    void Start () {
        int mod = PlayerPrefs.GetInt ("oyun_modu");
        if (mod == 1 || mod == 3 || mod == 5) {
            PlayerPrefs.SetInt ("oyun_modu", mod + 1);
        }
        PlayerPrefs.SetInt ("Sahne", sahne);
        SceneManager.LoadScene (sahne);
    }
}
