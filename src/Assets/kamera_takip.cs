/*
 * Acts as a camera zone. When a layer 9 object enters, the main camera's bl_CameraOrbit angles and
 * distance are set to this zone's values. On exit, the angles reset to 40, 0 and 0 and the
 * distance goes back to the value saved on entry.
 */
using UnityEngine;

public class kamera_takip : MonoBehaviour {

    public float rotx;
    public float roty;
    public float rotz;
    public float distance;
    float eski_distance;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == 9)
        {
            Camera.main.GetComponent<bl_CameraOrbit>().rotx = rotx;
            Camera.main.GetComponent<bl_CameraOrbit>().roty = roty;
            Camera.main.GetComponent<bl_CameraOrbit>().rotz = rotz;
            // Saved before it is overwritten so that OnTriggerExit can restore it; only the value
            // from the most recent entry is kept.
            eski_distance = Camera.main.GetComponent<bl_CameraOrbit>().Distance;
            Camera.main.GetComponent<bl_CameraOrbit>().Distance = distance;

        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.layer == 9)
        {
            Camera.main.GetComponent<bl_CameraOrbit>().rotx = 40;
            Camera.main.GetComponent<bl_CameraOrbit>().roty = 0;
            Camera.main.GetComponent<bl_CameraOrbit>().rotz = 0;
            Camera.main.GetComponent<bl_CameraOrbit>().Distance = eski_distance;

        }
    }
}
