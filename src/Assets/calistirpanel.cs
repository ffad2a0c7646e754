/*
 * Animates this panel's RectTransform size toward 42 by 57.2 at 40 units per second; once the
 * width reaches 40 it calls sahne_ayarlar.Call on the main camera and hides the panel's third
 * ancestor.
 */
using UnityEngine;
using UnityEngine.UI;

public class calistirpanel : MonoBehaviour {

    void Start () {
    }
    void Update () {

        GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(GetComponent<RectTransform>().sizeDelta, new Vector2(42, 57.2f), Time.deltaTime * 40);

        if (GetComponent<RectTransform>().sizeDelta.x >= 40) {

            Camera.main.GetComponent<sahne_ayarlar>().Call();
            transform.parent.parent.parent.gameObject.SetActive(false);
        }
    }
}
