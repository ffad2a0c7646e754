using UnityEngine;

public class heyzap_test : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Empty; Start and Update do nothing either.
    /// </summary>
    public void bas() {

    }
}
