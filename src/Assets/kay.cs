/*
 * Sets the DinamikFriction seviye of four objects while they are inside this trigger. Three
 * seconds after Start, LateUpdate begins looking them up by the names tireCollider through
 * tireCollider3. While one of them stays inside, its seviye is held at 0, and when it leaves, its
 * seviye is set to 4.
 */
using UnityEngine;
using System.Collections;

public class kay : MonoBehaviour {

    public GameObject nokta;
    public GameObject nokta1;
    public GameObject nokta2;
    public GameObject nokta3;

    bool ara;

	// Use this for initialization
	void Start () {
        StartCoroutine(bekk());
        
    }

    /// <summary>
    /// Until the three seconds pass, the nokta fields keep whatever values were assigned in the
    /// Inspector.
    /// </summary>
    IEnumerator bekk()
    {
        yield return new WaitForSeconds(3);
        ara = true;
    }
	// Update is called once per frame
	void LateUpdate () {
        if (ara)
        {
            // Only nokta is tested, so the search stops once tireCollider is found, even if any of
            // the other three is still null.
            if (nokta == null)
            {
                nokta = GameObject.Find("tireCollider");
                nokta1 = GameObject.Find("tireCollider1");
                nokta2 = GameObject.Find("tireCollider2");
                nokta3 = GameObject.Find("tireCollider3");

            }



        }
    }

    /// <summary>
    /// A field left null never equals a real collider's object, so an object that was not found is
    /// simply ignored here.
    /// </summary>
    void OnTriggerStay(Collider other) {

        if (other.gameObject == nokta)
        {
            nokta.GetComponent<DinamikFriction>().seviye = 0;

        }
        if (other.gameObject == nokta1)
        {
            nokta1.GetComponent<DinamikFriction>().seviye = 0;

        }
        if (other.gameObject == nokta2)
        {
            nokta2.GetComponent<DinamikFriction>().seviye = 0;

        }
        if (other.gameObject == nokta3)
        {
            nokta3.GetComponent<DinamikFriction>().seviye = 0;

        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject == nokta)
        {
            nokta.GetComponent<DinamikFriction>().seviye = 4;

        }
        if (other.gameObject == nokta1)
        {

            nokta1.GetComponent<DinamikFriction>().seviye = 4;

        }
        if (other.gameObject == nokta2)
        {
            nokta2.GetComponent<DinamikFriction>().seviye = 4;

        }
        if (other.gameObject == nokta3)
        {
            nokta3.GetComponent<DinamikFriction>().seviye = 4;

        }
    }
}
