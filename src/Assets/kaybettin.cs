/*
 * Acts as a losing trigger. When a layer 9 object enters, it shows the lose panel and its
 * background. It also shows the ad panel if more than 100 seconds have passed since the stored
 * reklam_time and Reklam is not 1.
 */
using UnityEngine;
using UnityEngine.UI;

public class kaybettin : MonoBehaviour {

    public GameObject KaybetPanel;
    public GameObject KaybetPanelbg;
    public GameObject ReklamPanel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other) {
        if (other.gameObject.layer == 9)
        {
            if (Time.time - PlayerPrefs.GetFloat("reklam_time") > 100)
            {
                if (PlayerPrefs.GetInt("Reklam") != 1)
                {
                    ReklamPanel.SetActive(true);
                }
            }
            KaybetPanelbg.SetActive(true);
            KaybetPanel.SetActive(true);
        }
       
    }
}
