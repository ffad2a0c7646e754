/*
 * Sets this collider's static and dynamic friction every frame to the surtunme entry picked by
 * seviye, with seviye clamped into the table. On enable, a copy on any object other than the main
 * camera takes its level from a DinamikFriction on the main camera. baslangic pushes this level to
 * the four tire colliders found by name.
 */
using UnityEngine;

public class DinamikFriction : MonoBehaviour {

    public int seviye;
    public float[] surtunme = { 0.2f, 0.4f, 0.6f, 0.8f, 1f };

    void OnEnable () {
        if (Camera.main != null && Camera.main.gameObject != gameObject && Camera.main.GetComponent<DinamikFriction> () != null) {
            seviye = Camera.main.GetComponent<DinamikFriction> ().seviye;
        }
    }

    public void baslangic () {
        for (int i = 0; i < 4; i++) {
            GameObject teker = GameObject.Find (i == 0 ? "tireCollider" : "tireCollider" + i);
            if (teker != null) {
                teker.GetComponent<DinamikFriction> ().seviye = seviye;
            }
        }
    }

    void Update () {
        Collider teker = GetComponent<Collider> ();
        if (teker != null) {
            // The level is clamped into the table: seviye 4 gives 1, 9 also gives 1, and -2 gives
            // 0.2.
            float deger = surtunme [Mathf.Clamp (seviye, 0, surtunme.Length - 1)];
            teker.material.dynamicFriction = deger;
            teker.material.staticFriction = deger;
        }
    }
}
