using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// sag and sol do nothing.
/// </summary>
public class ek_parca_den : MonoBehaviour {
    public GameObject araclar;
    public GameObject oyun_araclar;

    // Use this for initialization
    void Start () {

    }
	
	// Update is called once per frame
	void Update () {
	
	}
    public void sag() {
        
    }
    public void sol() {
        

    }
}
