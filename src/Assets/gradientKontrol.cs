/*
 * Each time it is enabled, the object is moved up by twice the screen height and then slides back
 * to local zero at speed units per second.
 */
using UnityEngine;

public class gradientKontrol : MonoBehaviour {

    public float speed;

    void OnEnable()
    {
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y + (Screen.height * 2), transform.localPosition.z);
    }
    // Update is called once per frame
    void Update () {
        transform.localPosition = Vector3.MoveTowards(transform.localPosition, Vector3.zero, Time.deltaTime * speed);
	}
}
