/*
 * Records a checkpoint when an object on layer 9 enters this trigger. The trigger's world position
 * and rotation are copied into check_pos and check_rot and saved to PlayerPrefs under the
 * check_pos and check_rot keys, and check is set to 1.
 */
using UnityEngine;

public class checkpoint : MonoBehaviour {

    public Vector3 check_pos;
    public Quaternion check_rot;

    /// <summary>
    /// Cleared after the first entry, so the sound plays once per instance while the position and
    /// rotation are saved again on every entry.
    /// </summary>
    bool deg = true;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {

    }

    void OnTriggerEnter(Collider other) {

        if (other.gameObject.layer == 9) {

            if (deg) {
                transform.GetComponent<AudioSource>().Play();
                deg = false;
            }
            check_pos.x = transform.position.x;
            check_pos.y = transform.position.y;
            check_pos.z = transform.position.z;
            // The quaternion is copied component by component, so check_rot ends up with the same
            // x, y, z and w as the trigger's rotation.
            check_rot.x = transform.rotation.x;
            check_rot.y = transform.rotation.y;
            check_rot.z = transform.rotation.z;
            check_rot.w = transform.rotation.w;
            PlayerPrefs.SetFloat("check_posx", check_pos.x);
            PlayerPrefs.SetFloat("check_posy", check_pos.y);
            PlayerPrefs.SetFloat("check_posz", check_pos.z);
            PlayerPrefs.SetFloat("check_rotx", check_rot.x);
            PlayerPrefs.SetFloat("check_roty", check_rot.y);
            PlayerPrefs.SetFloat("check_rotz", check_rot.z);
            PlayerPrefs.SetFloat("check_rotw", check_rot.w);
            PlayerPrefs.SetInt("check", 1);

        }
    }
}
