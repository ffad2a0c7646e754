/*
 * Ground turns true during any contact and false as soon as any one contact ends.
 */
using UnityEngine;

public class IsGround : MonoBehaviour {

    public bool Ground;

    void OnCollisionStay (Collision other) {
        Ground = true;
    }

    void OnCollisionExit (Collision other) {
        Ground = false;
    }
}
