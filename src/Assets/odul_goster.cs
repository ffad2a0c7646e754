/*
 * OdulGoster acts only while emre is 1 and clears it first, so a second call does nothing. Its
 * coroutine hides both lose panels and the current truck's object through sahne_ayarlar. It saves
 * the current scene index under "suankisahne" and, one frame later, loads the scene stored under
 * "Sahne".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;

public class odul_goster : MonoBehaviour {

    public int emre;

    public void OdulGoster () {
        if (emre == 1) {
            emre = 0;
            StartCoroutine (devam ());
        }
    }

    IEnumerator devam () {
        sahne_ayarlar ayar = GetComponent<sahne_ayarlar> ();
        ayar.KaybetPanel.SetActive (false);
        ayar.KaybetPanelbg.SetActive (false);
        ayar.arac_noktalar [ayar.arac].parent.parent.gameObject.SetActive (false);
        PlayerPrefs.SetInt ("suankisahne", Application.loadedLevel);
        yield return null;
        SceneManager.LoadScene (PlayerPrefs.GetInt ("Sahne"));
    }
}
