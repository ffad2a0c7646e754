/*
 * Shows the strings of Haber one at a time in this object's Text, moving on every sure seconds and
 * wrapping back to the first.
 */
using UnityEngine;
using UnityEngine.UI;

public class Haberler : MonoBehaviour {

    public string[] Haber = new string[1];
    public float sure = 5;
    int sira;
    float zaman;

    void Update () {
        GetComponent<Text> ().text = Haber [sira];
        zaman += Time.deltaTime;
        if (zaman > sure) {
            zaman = 0;
            sira = (sira + 1) % Haber.Length;
        }
    }
}
