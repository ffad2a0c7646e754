/*
 * Tilts a dump body about its local X axis between 1 and 50 degrees, with a button that
 * alternately starts the move toward 1 and toward 50. The button is hidden while moving and shown
 * again at either limit.
 */
using UnityEngine;

public class Dump_Kasa_Acma : MonoBehaviour 
{

	bool KasaAC;
	bool KasaKapa;
	int Sayi;
	float Acilmahizi;
	public GameObject BUton;
	bool emre; 

	// Use this for initialization
	void Start () 
	{
	}

	public void acilkasaacil()
	{
		// Sayi counts presses: 1 starts the move toward 1, and 2 starts the move toward 50 and
		// resets to 0.
		Sayi = Sayi + 1;
		if (Sayi == 1)
		{
			KasaAC=true;
			BUton.gameObject.SetActive (false);
		}
		if (Sayi == 2)
		{
			KasaAC=false;
			KasaKapa=true;
			Sayi = 0;
			BUton.gameObject.SetActive (false);
		}
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (emre == true) 
		{
		}
		// The limits are checked before moving, so an overshoot is snapped back next frame.
		if (transform.localEulerAngles.x < 1)
		{
			transform.localEulerAngles = new Vector3(1, transform.localEulerAngles.y, transform.localEulerAngles.z);
			KasaAC=false;
			Acilmahizi=0;
			BUton.gameObject.SetActive (true);
		}
		
		if (transform.localEulerAngles.x > 50)
		{
			transform.localEulerAngles = new Vector3(50, transform.localEulerAngles.y, transform.localEulerAngles.z);
			KasaKapa=false;
			Acilmahizi=0;
			BUton.gameObject.SetActive (true);
		}

		if (KasaAC == true)
		{
			BUton.gameObject.SetActive (false);
			// The speed grows every frame: at 60 FPS it gains about 0.008 per frame, reaching 0.5
			// degrees per frame after one second.
			Acilmahizi += Time.deltaTime/2;
			transform.localEulerAngles = new Vector3(Mathf.Max(transform.localEulerAngles.x-Acilmahizi, 0), transform.localEulerAngles.y, transform.localEulerAngles.z);
		}

		if (KasaKapa == true)
		{
			BUton.gameObject.SetActive (false);
			Acilmahizi += Time.deltaTime/2;
			transform.localEulerAngles = new Vector3(transform.localEulerAngles.x+Acilmahizi, transform.localEulerAngles.y, transform.localEulerAngles.z);
		}

	}
}
