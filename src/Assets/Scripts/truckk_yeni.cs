/*
 * Drives a jointed truck in Unity: each wheel is a Rigidbody held by a ConfigurableJoint, and
 * Update turns input flags or keys into steering joint targets, wheel torques and joint drives
 * that lock or free the wheels. Update also derives WheelRPM from the slowest wheel and the
 * current gear. It uses that value to pick exhaust particle settings, blend four looping engine
 * sounds and trigger automatic gear changes, which run as the coroutines VitesAt and VitesDusur,
 * with the once flag keeping one shift pending at a time. FixedUpdate calls Differential to split
 * drive torque between the two halves of the Wheels array. Benzin rises while gas or fren is held
 * and, past set thresholds, pulses a warning image and finally pauses time. Start must run first,
 * since it creates the engine AudioSources and reverb zones that Update reads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Security.Cryptography;
using UnityEngine.Audio;
using Random = UnityEngine.Random;
using UnityEngine.SocialPlatforms.Impl;
public class truckk_yeni : MonoBehaviour
{
	public bool vitesArtir;
	public bool vitesDusur;
	public AudioMixerGroup Mixer;
	public Transform Direk;
	public Transform Benzin_gst;
	public Transform hiz_gst;
	public Transform rpm_gst;
	public Transform benznggg;
	/// <summary>
	/// Steering source, read from PlayerPrefs "kontrol" each frame while Benzin_gst exists: 0 uses
	/// the sol/sag flags or the A/D keys, 1 uses the SteeringWheel component on the object tagged
	/// "direk", and 2 uses the accelerometer X axis. Any other value leaves the steering targets
	/// unchanged.
	/// </summary>
	int kontroltip;
	int hiz_km;
	/// <summary>
	/// Starts at 320 (reset in Start) and rises by benzin_hizi per second while gas or fren is
	/// held. It is written directly as the Z angle of the Benzin_gst needle. The warning pulse
	/// starts at 410 and time is paused at 450.
	/// </summary>
	public float Benzin = 320;
	/// <summary>
	/// Used as a torque multiplier and to drive the rpm needle. It eases toward 7000 under gas or
	/// fren and toward 1000 otherwise. The shift coroutines overwrite it: 0 after an upshift, 14000
	/// after a downshift and -1000 on entering reverse.
	/// </summary>
	public float RPM = 1000;
	/// <summary>
	/// Holds the angular velocity of the slowest wheel each frame. It is reseeded to (100,100,100)
	/// before each search, so the result is capped at a magnitude of about 173.2.
	/// </summary>
	Vector3 Minn = new Vector3(10000, 10000, 10000);
	/// <summary>
	/// once is false while a shift coroutine is pending and blocks new automatic shifts until that
	/// coroutine sets it back. deg starts true and is cleared the first time WheelRPM passes 3000
	/// under gas or reverse; after that, the low band uses Gass2 instead of Gass.
	/// </summary>
	bool once = true, deg = true;
	public AudioClip idleClip, StartClip, HighClip, GearClip, NormalClip, LowClip, StopClip;
	/// <summary>
	/// True while the engine runs; it gates the sound blend, speed, WheelRPM, steering, shifting
	/// and drive logic in Update.
	/// </summary>
	public bool Basla;
	public Transform idleSound, StartSound, HighSound, GearShiftSound, NormalSound, LowSound, StopSound;
	/// <summary>
	/// Scales the per-second volume steps of the engine sound blend; with 0, every band volume
	/// stays where it is.
	/// </summary>
	public float sesDeger;
	public Transform[] Wheels, WheelsSteering;
	public Transform MainMesh;
	public float gass_speed_min = 0.4f, gass_speed_max = 0.7f, gass_emission = 200, gass_startlifetime_min = 4, gass_startlifetime_max = 5, gass_startsize_min = 0.3f, gass_startsize_max = 0.4f;
	public float gass2_speed_min = 0.2f, gass2_speed_max = 0.4f, gass2_emission = 150, gass2_startlifetime_min = 2.6f, gass2_startlifetime_max = 2.9f, gass2_startsize_min = 0.6f, gass2_startsize_max = 0.6f;
	public float Aragass_speed_min = 1, Aragass_speed_max = 2, Aragass_emission = 200, Aragass_startlifetime_min = 0.4f, Aragass_startlifetime_max = 1.4f, Aragass_startsize_min = 0.35f, Aragass_startsize_max = 0.45f;
	/// <summary>
	/// Gear in use: -1 is reverse, 0 means a shift is in progress, and positive values are forward
	/// gears. Drive torque reads DisliSayisi[currentGear + 1], and WheelRPM divides by this value.
	/// </summary>
	public int currentGear;
	/// <summary>
	/// WheelRPM is the slowest wheel's angular speed scaled by 8/2/3.14/0.7, divided by the gear
	/// and multiplied by 1000. It is negative in reverse and infinite or not a number while
	/// currentGear is 0. afterGear keeps the gear a shift starts from.
	/// </summary>
	public float WheelRPM;float afterGear;
	[SerializeField]
	public float[] DisliSayisi;
	public Text te;
	/// <summary>
	/// Torque factors in [0, 1] computed by Differential for the first and second half of Wheels.
	/// They keep their last values while currentGear is 0 and stay 0 until Differential first runs,
	/// which happens only when differantial is true.
	/// </summary>
	private float differentialRatioRight;
	private float differentialRatioLeft;
	/// <summary>
	/// Right minus left wheel-based speed, clamped to ±50; it pushes the two ratios apart.
	/// </summary>
	private float differentialDifference;
	public Text te1;
	/// <summary>
	/// GearUpValue is recomputed every running frame: 10000 in gear 1 and 7000 otherwise.
	/// GearDownValue comes from the inspector; WheelRPM below it starts an automatic downshift.
	/// </summary>
	public float Power, GearUpValue, GearDownValue;
	/// <summary>
	/// Square root of the body speed in m/s, floored at 1 before the root. It scales the steering
	/// rate and the speed needle, and it keeps its last value while the engine is off.
	/// </summary>
	float hiz;
	/// <summary>
	/// manuelGear is overwritten each frame from PlayerPrefs. BackGear enables reverse torque once
	/// VitesDusur(-1) finishes. Reverse stops repeated entries into reverse and blocks automatic
	/// downshifts. DxD adds WheelsSteering 2 and 3 to steering and makes Differential read
	/// Wheels[4].
	/// </summary>
	public bool manuelGear, BackGear, Reverse, DxD;
	public bool differantial;
	/// <summary>
	/// FrenSertligi scales brake torque, GeriHiz scales reverse torque, and DireksiyonSertligi
	/// scales how fast key steering turns in and returns to straight.
	/// </summary>
	public float FrenSertligi, GeriHiz, DireksiyonSertligi;
	public GameObject Gass;
	public GameObject AraGass;
	public GameObject Gass2;
	/// <summary>
	/// Engine running state, toggled by setting cal for one frame; Update clears cal after acting
	/// on it.
	/// </summary>
	public bool calistir;
	public GameObject[] freenn, reversee, isiklar;
	/// <summary>
	/// temp is true from engine start until the first Duman_bitirme finishes; while it holds, the
	/// start-up smoke and lights run each frame. benzinbit stays true until Benzin reaches 450 and
	/// gates the warning logic.
	/// </summary>
	public bool temp = true, benzinbit = true;
	/// <summary>
	/// Direction of the warning pulse: true fades degeralpha up and false fades it down.
	/// </summary>
	bool tmmm = true;
	public Transform direksiyon;
	/// <summary>
	/// Public input flags; none of them is assigned in this class. fren works alongside the S key,
	/// and sol/sag work alongside A/D.
	/// </summary>
	public bool gas, fren, sag, sol;
	public bool cal;
	/// <summary>
	/// MaxAngularVel is applied to every wheel Rigidbody in Start. benzin_hizi is the per-second
	/// growth of Benzin.
	/// </summary>
	public float MaxAngularVel, deger1, deger2,benzin_hizi;
	/// <summary>
	/// Lets the warning sound start only once; nothing in this class sets it back to true.
	/// </summary>
	public bool ses=true;
	/// <summary>
	/// Alpha of the warning image, pulsed between about 0.05 and 0.95.
	/// </summary>
	private float degeralpha;
	float RightWheel, LeftWheel;
/// <summary>
/// Finds the gauge needles by tag, locks the wheels and builds the sound objects. Each wheel's
/// angularXDrive gets a very large position spring, so it holds its joint angle and keeps the truck
/// parked until the engine starts and a zero-spring drive replaces it.
/// </summary>
void Start(){
		Benzin= 320;
		// A Benzin_mik setting of 1 halves the rate, so Benzin takes twice as long to reach the
		// thresholds.
		if (PlayerPrefs.GetInt("Benzin_mik") == 1) {
		
		benzin_hizi = benzin_hizi/ 2;
		}
		
		Benzin_gst = GameObject.FindGameObjectWithTag ("benzin").transform;
		benznggg = GameObject.FindGameObjectWithTag ("benznggg").transform;
		hiz_gst = GameObject.FindGameObjectWithTag ("hiz").transform;
		rpm_gst = GameObject.FindGameObjectWithTag ("rpm").transform;
	// Rotation of the first child's body is frozen here and released by kitle after 4 seconds.
	transform.GetChild (0).GetComponent<Rigidbody> ().freezeRotation = true;
	StartCoroutine(kitle());
	for (int i = 0; i < Wheels.Length; i++){
			JointDrive d;
			d = new JointDrive ();
			d.mode = JointDriveMode.Position;
			d.positionSpring = 1 *  10000000000f;
			d.positionDamper = 0.0f;
			d.maximumForce = 2 * 1000000000f;
			Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;
		}
		// Each sound child gets a 3D AudioSource routed to Mixer plus a forest reverb zone. The
		// sources start disabled, and enabling one later starts playback through playOnAwake.
		// Idle, Low, Normal and High loop, while Start, Stop and GearShift do not. Low, Normal and
		// High start silent so the blend in Update can fade them in.
		idleSound.gameObject.AddComponent<AudioSource>();
		idleSound.GetComponent<AudioSource>().clip = idleClip;
		idleSound.GetComponent<AudioSource>().playOnAwake = true;
		idleSound.GetComponent<AudioSource>().loop = true;
		idleSound.GetComponent<AudioSource>().enabled = false;
		idleSound.GetComponent<AudioSource>().spatialBlend = 1;
		idleSound.GetComponent<AudioSource>().minDistance = 10;
		idleSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		idleSound.gameObject.AddComponent<AudioReverbZone>();
		idleSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

		StartSound.gameObject.AddComponent<AudioSource>();
		StartSound.GetComponent<AudioSource>().clip = StartClip;
		StartSound.GetComponent<AudioSource>().playOnAwake = true;
		StartSound.GetComponent<AudioSource>().enabled = false;
		StartSound.GetComponent<AudioSource>().spatialBlend = 1;
		StartSound.GetComponent<AudioSource>().minDistance = 10;
		StartSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		StartSound.gameObject.AddComponent<AudioReverbZone>();
		StartSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;


		LowSound.gameObject.AddComponent<AudioSource>();
		LowSound.GetComponent<AudioSource>().clip =LowClip;
		LowSound.GetComponent<AudioSource>().playOnAwake = true;
		LowSound.GetComponent<AudioSource>().loop = true;
		LowSound.GetComponent<AudioSource>().enabled = false;
		LowSound.GetComponent<AudioSource>().spatialBlend = 1;
		LowSound.GetComponent<AudioSource>().minDistance = 10;
		LowSound.GetComponent<AudioSource>().volume = 0;
		LowSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		LowSound.gameObject.AddComponent<AudioReverbZone>();
		LowSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

		NormalSound.gameObject.AddComponent<AudioSource>();
		NormalSound.GetComponent<AudioSource>().clip = NormalClip;
		NormalSound.GetComponent<AudioSource>().playOnAwake = true;
		NormalSound.GetComponent<AudioSource>().loop = true;
		NormalSound.GetComponent<AudioSource>().enabled = false;
		NormalSound.GetComponent<AudioSource>().spatialBlend = 1;
		NormalSound.GetComponent<AudioSource>().minDistance = 10;
		NormalSound.GetComponent<AudioSource>().volume = 0;
		NormalSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		NormalSound.gameObject.AddComponent<AudioReverbZone>();
		NormalSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;

		HighSound.gameObject.AddComponent<AudioSource>();
		HighSound.GetComponent<AudioSource>().clip = HighClip;
		HighSound.GetComponent<AudioSource>().playOnAwake = true;
		HighSound.GetComponent<AudioSource>().loop = true;
		HighSound.GetComponent<AudioSource>().enabled = false;
		HighSound.GetComponent<AudioSource>().spatialBlend = 1;
		// High uses a minimum distance of 0.2 instead of 10, so its volume starts falling off much
		// closer to the listener.
		HighSound.GetComponent<AudioSource>().minDistance = 0.2f;
		HighSound.GetComponent<AudioSource>().volume = 0;
		HighSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		HighSound.gameObject.AddComponent<AudioReverbZone>();
		HighSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;
		StopSound.gameObject.AddComponent<AudioSource>();
		StopSound.GetComponent<AudioSource>().clip = StopClip;
		StopSound.GetComponent<AudioSource>().playOnAwake = true;
		StopSound.GetComponent<AudioSource>().enabled = false;
		StopSound.GetComponent<AudioSource>().spatialBlend = 1;
		StopSound.GetComponent<AudioSource>().minDistance = 10;
		StopSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		StopSound.gameObject.AddComponent<AudioReverbZone>();
		StopSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;
		GearShiftSound.gameObject.AddComponent<AudioSource>();
		GearShiftSound.GetComponent<AudioSource>().clip = GearClip;
		GearShiftSound.GetComponent<AudioSource>().playOnAwake = true;
		GearShiftSound.GetComponent<AudioSource>().enabled = false;
		GearShiftSound.GetComponent<AudioSource>().spatialBlend = 1;
		GearShiftSound.GetComponent<AudioSource>().minDistance = 10;
		GearShiftSound.GetComponent<AudioSource>().outputAudioMixerGroup = Mixer;
		GearShiftSound.gameObject.AddComponent<AudioReverbZone>();
		GearShiftSound.GetComponent<AudioReverbZone>().reverbPreset = AudioReverbPreset.Forest;
		for (int i = 0; i < Wheels.Length; i++) {
			Wheels [i].GetComponent<Rigidbody> ().maxAngularVelocity = MaxAngularVel;
		
		}


}





	/// <summary>
	/// Waits 4 seconds, then lets the first child's body rotate again.
	/// </summary>
	IEnumerator kitle()
	{
		yield return new WaitForSeconds(4f);
		transform.GetChild (0).GetComponent<Rigidbody> ().freezeRotation = false;
	}
	/// <summary>
	/// Every half second, writes the speed in km/h (m/s × 3.6, so 10 m/s shows 36) to te1 and the
	/// gear to te, then starts a new copy of itself to repeat.
	/// </summary>
	IEnumerator HizYazirma()
	{
		yield return new WaitForSeconds (0.5f);
		hiz_km = (int)(MainMesh.GetComponent<Rigidbody> ().velocity.magnitude * 3.6f);
		te1.text = hiz_km.ToString ();
		te.text = currentGear.ToString ();
		StartCoroutine (HizYazirma ());
	}

	/// <summary>
	/// After 2 seconds, clears temp to end the start-up phase and moves Gass emission once toward 0
	/// by a 5 × deltaTime fraction.
	/// </summary>
	IEnumerator Duman_bitirme()
	{
		yield return new WaitForSeconds (2f);
		temp = false;
		Gass.GetComponent<ParticleSystem>().emissionRate = Mathf.Lerp(Gass.GetComponent<ParticleSystem>().emissionRate, 0f, 5f * Time.deltaTime);
	}
	/// <summary>
	/// Differential runs in the physics step only when differantial is set; otherwise the torque
	/// ratios are never computed.
	/// </summary>
	void FixedUpdate()
	{
		if (differantial == true) {
			Differential ();
		}
	}
	/// <summary>
	/// Each frame handles, in order: the Benzin warning, gauges, gear mode, the engine toggle,
	/// start-up and sounds. While Basla is true it then handles steering, RPM, shifting, drive
	/// torque and brakes.
	/// </summary>
	void Update()
	{
		// Looked up again whenever it is missing, because the warning image and its sound live
		// under this object's first child.
		if (benznggg == null) {
			benznggg = GameObject.FindGameObjectWithTag ("benznggg").transform;
		}

		// At 450, time stops, the benzin_doldur_panel of sahne_ayarlar on the main camera opens,
		// and benzinbit goes false so this block is not entered again. The 410 branch still runs
		// in that same frame.
		if (benzinbit) {
			
			if(Benzin>=450)
			 {
				Time.timeScale = 0f;
				Camera.main.GetComponent<sahne_ayarlar> ().benzin_doldur_panel.SetActive (true);
				benzinbit = false;
			 }
			// From 410, the child's sound plays once (guarded by ses) and the image alpha pulses.
			if(Benzin>=410)
			{
				if (ses) {
					benznggg.GetChild(0).GetComponent<AudioSource> ().Play ();
					ses = false;
				}
				Debug.Log ("benzin sesi");


				// The pulse flips tmmm at 0.05 and 0.95 and eases degeralpha toward 1 or 0 by a
				// deltaTime fraction each frame, so one half-cycle takes about 2.9 seconds. Once
				// time is paused, deltaTime is 0 and the pulse freezes.
				if (degeralpha < 0.05f) {
					tmmm = true;
				}
				if (tmmm == true) {
					degeralpha = Mathf.Lerp (degeralpha, 1, Time.deltaTime);

				}
				if (degeralpha > 0.95f) {
					tmmm = false;

				}
				if (tmmm == false) {
					degeralpha = Mathf.Lerp (degeralpha, 0, Time.deltaTime);

				}

				benznggg.GetChild(0).GetComponent<Image>().color = new Color(1,1,1,degeralpha);
				
			}
			else
			{
				// Below 410, or once benzinbit is false, the warning sound is stopped every frame.
				benznggg.GetChild(0).GetComponent<AudioSource> ().Stop ();
			}
		}
		else
		{
			benznggg.GetChild(0).GetComponent<AudioSource> ().Stop ();
		}
		// Benzin is used directly as degrees. Speed uses -hiz × 243/20 and RPM uses -RPM ×
		// 243/10000, so RPM 7000 turns its needle -170.1 degrees and hiz 4 (16 m/s) turns the
		// speed needle -48.6 degrees.
		if (Benzin_gst != null) 
		{
			
			Benzin_gst.GetComponent<RectTransform> ().localEulerAngles = new Vector3 (0, 0, Benzin);
			hiz_gst.localEulerAngles = new Vector3 (0, 0, -hiz * 243 / 20);
			rpm_gst.localEulerAngles = new Vector3 (0, 0, -RPM * 243 / 10000);
			kontroltip = PlayerPrefs.GetInt ("kontrol");
		}

		// Game modes 2 and 8 force automatic shifting. Otherwise PlayerPrefs vites picks automatic
		// (0) or manual (1), and any other value keeps the current setting.
		if (PlayerPrefs.GetInt ("oyun_modu") != 2 && PlayerPrefs.GetInt ("oyun_modu") != 8) {
			if (PlayerPrefs.GetInt ("vites") == 0) {
				manuelGear = false;
			} else if (PlayerPrefs.GetInt ("vites") == 1) {
				manuelGear = true;
			}
		} else {
			manuelGear = false;
		}
		// cal is a one-frame toggle request. Starting plays StartSound with a pitch taken from the
		// current WheelRPM and sets calistir. Stopping disables idle and high sounds, plays
		// StopSound, relocks every wheel with the stiff drive, turns the lights off and sets temp
		// so the next start repeats the start-up phase.
		if(cal==true)
		{if (calistir == false) {			
				StartSound.GetComponent<AudioSource> ().Stop ();
				StartSound.GetComponent<AudioSource> ().Play ();
				StartSound.GetComponent<AudioSource> ().enabled = true;
				StartSound.GetComponent<AudioSource> ().volume =1;
			StartSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 15200f;
				calistir = true;
				cal = false;

			}
			else if(calistir==true){
				calistir = false;
				temp = true;
				idleSound.GetComponent<AudioSource> ().enabled = false;
				HighSound .GetComponent<AudioSource> ().enabled = false;
				Basla = false;
				StopSound.GetComponent<AudioSource> ().Stop ();
				StopSound.GetComponent<AudioSource> ().Play ();
				StopSound.GetComponent<AudioSource> ().enabled = true;
				cal = false;
				for(int i = 0; i < Wheels.Length; i++){
					JointDrive d;
					d = new JointDrive ();
					d.mode = JointDriveMode.Position;
					d.positionSpring = 1 *  10000000000f;
					d.positionDamper = 0.0f;
					d.maximumForce = 2 * 1000000000f;
					Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;
				}
				for(int i = 0; i < isiklar.Length; i++)
				{
					isiklar [i].SetActive (false);
				}



			}
		}
		// While temp holds, the lights turn on, the start-up smoke ramps up and the wheel lock is
		// replaced by a zero-spring drive. Duman_bitirme is started again on every such frame, and
		// the earliest one clears temp after 2 seconds.
		if (calistir == true) {
			if (temp) {
				for(int i = 0; i < isiklar.Length; i++)
				{
					isiklar [i].SetActive (true);
				}
				Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, Random.Range (gass_speed_min, gass_speed_max) * 2.5f, 5 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, gass_emission, 5 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, Random.Range (gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, Random.Range (gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);
				StartCoroutine (Duman_bitirme ());
				for(int i = 0; i < Wheels.Length; i++){
					JointDrive d;
					d = new JointDrive ();
					d.mode = JointDriveMode.Position;
					d.positionSpring = 0f;
					d.positionDamper = 0.0f;
					d.maximumForce = 2 * 1000000000f;
					Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;
				}

			}
			// Enabling the looping sources starts them through playOnAwake; Basla then turns on
			// the sound blend and driving logic below.
			Basla = true;
			idleSound.GetComponent<AudioSource> ().enabled = true;
			HighSound .GetComponent<AudioSource> ().enabled = true;
			NormalSound.GetComponent<AudioSource> ().enabled = true;
			LowSound .GetComponent<AudioSource> ().enabled = true;
		}
		// Skips the pitch update when WheelRPM is infinite, which happens while currentGear is 0
		// during a shift.
		if (1 + Mathf.Abs (WheelRPM) / 35200 != float.PositiveInfinity) {
			idleSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 15200f;
		}
		// Idle pitch is 1 + |WheelRPM|/15200, and its value picks the band. At least 1.28
		// (WheelRPM 4256) blends in HighSound, at least 1.2 (3040) NormalSound, and at least 1.15
		// (2280) LowSound while fading Normal and High; below that only idle plays. Band sounds
		// use a gentler pitch, 1 + |WheelRPM|/35200, e.g. 1.121 at 4256.
		if (Basla == true) {
			// Idle volume is reset to 1 every frame, so the MoveTowards calls below move it at
			// most one frame's step away from 1.
			idleSound.GetComponent<AudioSource> ().volume = 1;
			if (idleSound.GetComponent<AudioSource> ().pitch >= 1.28f) {
				idleSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (idleSound.GetComponent<AudioSource> ().volume, 0.6f, sesDeger * 0.005f * Time.deltaTime);
				HighSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (HighSound.GetComponent<AudioSource> ().volume, 0.8f, sesDeger * 1.5f * Time.deltaTime);
				if (1 + Mathf.Abs (WheelRPM) / 35200 != float.PositiveInfinity) {
					HighSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 35200f;
				}
			}
			else if (idleSound.GetComponent<AudioSource> ().pitch >= 1.2f) {
				idleSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (idleSound.GetComponent<AudioSource> ().volume, 1, sesDeger * Time.deltaTime);
				NormalSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (NormalSound.GetComponent<AudioSource> ().volume, 0.6f, sesDeger * 1.5f * Time.deltaTime);
				if (1 + Mathf.Abs (WheelRPM) / 35200 != float.PositiveInfinity) {
					NormalSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 35200f;
				}
			}
			else if (idleSound.GetComponent<AudioSource> ().pitch >= 1.15f) {
				idleSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (idleSound.GetComponent<AudioSource> ().volume, 1, sesDeger * 8f * Time.deltaTime);
				LowSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (LowSound.GetComponent<AudioSource> ().volume, 0.6f, sesDeger * 1.5f * Time.deltaTime);
				if (1 + Mathf.Abs (WheelRPM) / 35200 != float.PositiveInfinity) {
					LowSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 35200f;
				}
				NormalSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (NormalSound.GetComponent<AudioSource> ().volume, 0, sesDeger * 1.5f * Time.deltaTime);

				if (1 + Mathf.Abs (WheelRPM) / 35200 != float.PositiveInfinity) {
					NormalSound.GetComponent<AudioSource> ().pitch = 1 + Mathf.Abs (WheelRPM) / 35200f;
				}
				HighSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (HighSound.GetComponent<AudioSource> ().volume, 0, sesDeger * 1.5f * Time.deltaTime);
			} else {
				HighSound.GetComponent<AudioSource> ().pitch = 1;
				idleSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (idleSound.GetComponent<AudioSource> ().volume, 1, sesDeger * 10 * Time.deltaTime);
				HighSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (HighSound.GetComponent<AudioSource> ().volume, 0, sesDeger * 10 * Time.deltaTime);
				NormalSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (NormalSound.GetComponent<AudioSource> ().volume, 0, sesDeger * 10 * Time.deltaTime);
				LowSound.GetComponent<AudioSource> ().volume = Mathf.MoveTowards (LowSound.GetComponent<AudioSource> ().volume, 0, sesDeger * 10 * Time.deltaTime);

			}
			// For example, 8 m/s gives hiz ≈ 2.83. Anything under 1 m/s gives 1, which keeps the
			// steering divisor above zero.
			hiz = MainMesh.GetComponent<Rigidbody> ().velocity.magnitude;
			if (hiz < 1) {
				hiz = 1;
			}
			hiz = Mathf.Sqrt (hiz);

			Minn = new Vector3 (100f, 100f, 100f);
			for (int i = 0; i < Wheels.Length; i++) {
				// Mathf.Min differs from Minn's magnitude only when this wheel spins slower. Minn
				// therefore ends as the slowest wheel's angular velocity, or stays (100,100,100)
				// if every wheel spins faster.
				if (Mathf.Min (Minn.magnitude, Wheels [i].GetComponent<Rigidbody> ().angularVelocity.magnitude) != Minn.magnitude) {
					Minn = Wheels [i].GetComponent<Rigidbody> ().angularVelocity;
				}
			}
			// joint3 and joint4 steer WheelsSteering 0 and 1. joint and joint2 steer only when DxD
			// is true, in which case they are taken from WheelsSteering 2 and 3.
			ConfigurableJoint joint = WheelsSteering [0].GetComponent<ConfigurableJoint> ();
			ConfigurableJoint joint2 = WheelsSteering [0].GetComponent<ConfigurableJoint> ();
			// Example: the slowest wheel at 10 rad/s in gear 2 gives 10·8/2/3.14/0.7 ≈ 18.2, then
			// divided by 2 and multiplied by 1000 ≈ 9099. That exceeds GearUpValue 7000 and
			// triggers an upshift under gas.
			WheelRPM = (((Minn.magnitude) * 8 / 2 / 3.14f / 0.7f) / currentGear) * 1000;
			ConfigurableJoint joint3 = WheelsSteering [0].GetComponent<ConfigurableJoint> ();
			ConfigurableJoint joint4 = WheelsSteering [1].GetComponent<ConfigurableJoint> ();
			if (DxD == true) {
				joint = WheelsSteering [2].GetComponent<ConfigurableJoint> ();
				joint2 = WheelsSteering [3].GetComponent<ConfigurableJoint> ();
			}
			// Key or flag steering slerps toward full lock at deltaTime/2/√hiz ×
			// DireksiyonSertligi, so turning in slows with speed: at 16 m/s hiz is 4 and the rate
			// is deltaTime/4 × DireksiyonSertligi. Releasing returns to straight at a
			// speed-independent deltaTime × 2 × DireksiyonSertligi. Left targets +1 on X and right
			// targets -1.
			if (kontroltip == 0) {
				if (sol == true || Input.GetKey (KeyCode.A)) {
					joint3.targetRotation = Quaternion.Slerp (joint3.targetRotation, new Quaternion (1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					joint4.targetRotation = Quaternion.Slerp (joint4.targetRotation, new Quaternion (1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					if (DxD == true) {
						joint.targetRotation = Quaternion.Slerp (joint.targetRotation, new Quaternion (1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
						joint2.targetRotation = Quaternion.Slerp (joint2.targetRotation, new Quaternion (1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					}
				} else if (sag == true || Input.GetKey (KeyCode.D)) {
					joint3.targetRotation = Quaternion.Slerp (joint3.targetRotation, new Quaternion (-1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					joint4.targetRotation = Quaternion.Slerp (joint4.targetRotation, new Quaternion (-1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					if (DxD == true) {
						joint.targetRotation = Quaternion.Slerp (joint.targetRotation, new Quaternion (-1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
						joint2.targetRotation = Quaternion.Slerp (joint2.targetRotation, new Quaternion (-1, 0, 0, 1), Time.deltaTime / 2 / Mathf.Sqrt (hiz) * DireksiyonSertligi);
					}
				} else {
					joint3.targetRotation = Quaternion.Slerp (joint3.targetRotation, new Quaternion (0, 0, 0, 1), Time.deltaTime * 2 * DireksiyonSertligi);
					joint4.targetRotation = Quaternion.Slerp (joint4.targetRotation, new Quaternion (0, 0, 0, 1), Time.deltaTime * 2 * DireksiyonSertligi);
					if (DxD == true) {
						joint.targetRotation = Quaternion.Slerp (joint.targetRotation, new Quaternion (0, 0, 0, 1), Time.deltaTime * 2 * DireksiyonSertligi);
						joint2.targetRotation = Quaternion.Slerp (joint2.targetRotation, new Quaternion (0, 0, 0, 1), Time.deltaTime * 2 * DireksiyonSertligi);
					}
				}
			}
			// Wheel and tilt modes set the target directly each frame with no easing, putting half
			// the negated input into the X component. The steering wheel object is looked up by
			// tag every frame.
			if (kontroltip == 1) {
				Direk = GameObject.FindGameObjectWithTag ("direk").transform;
				joint3.targetRotation = new Quaternion (-Direk.GetComponent<SteeringWheel> ().GetClampedValue () / 2, 0, 0, 1);
				joint4.targetRotation = new Quaternion (-Direk.GetComponent<SteeringWheel> ().GetClampedValue () / 2, 0, 0, 1);
				if (DxD == true) {
					joint.targetRotation = new Quaternion (-Direk.GetComponent<SteeringWheel> ().GetClampedValue () / 2, 0, 0, 1);
					joint2.targetRotation = new Quaternion (-Direk.GetComponent<SteeringWheel> ().GetClampedValue () / 2, 0, 0, 1);
				}
			}
			if (kontroltip == 2) {
				joint3.targetRotation = new Quaternion (-Input.acceleration.x / 2, 0, 0, 1);
				joint4.targetRotation = new Quaternion (-Input.acceleration.x / 2, 0, 0, 1);
				if (DxD == true) {
					joint.targetRotation = new Quaternion (-Input.acceleration.x / 2, 0, 0, 1);
					joint2.targetRotation = new Quaternion (-Input.acceleration.x / 2, 0, 0, 1);
				}
			}
			// Under gas or brake, RPM closes 15 × deltaTime of its gap to 7000 each frame, about a
			// quarter per frame at 60 fps; otherwise it eases to 1000 at 2 × deltaTime. Benzin
			// grows in every game mode except 6.
			if (gas == true || fren == true) {
				RPM = Mathf.Lerp (RPM, 7000, 15f * Time.deltaTime);
				if (PlayerPrefs.GetInt ("oyun_modu") != 6) {
					Benzin = Benzin + benzin_hizi * Time.deltaTime;

				}
					
			} else {
				RPM = Mathf.Lerp (RPM, 1000, 2f * Time.deltaTime);
			}
			if (currentGear == 1) {
				GearUpValue = 10000f;
			} else {
				GearUpValue = 7000f;
			}
			// An automatic upshift needs WheelRPM above GearUpValue with gas and no brake.
			// currentGear becomes 0, so no geared torque applies until VitesAt sets the next gear
			// 0.3 s later. A downshift fires below GearDownValue unless reversing; in gear 1 the
			// gear is left in place and only once is cycled.
			if (manuelGear == false) {
				if (WheelRPM > GearUpValue & once == true && gas == true && fren == false) {
					afterGear = currentGear;
					currentGear = 0;
					StartCoroutine (VitesAt (afterGear));
					once = false;
				}
				if (WheelRPM < GearDownValue & once == true && Reverse == false) {
					afterGear = currentGear;
					if (currentGear != 1 && fren == false) {
						currentGear = 0;
					}
					StartCoroutine (VitesDusur (afterGear));
					once = false;
				}
			} else {
				// In manual reverse while rolling forward, every wheel gets backward torque of RPM
				// × GeriHiz × 32. In manual gear 1 while rolling backward, it gets a small forward
				// torque of RPM × 2. The sign of wheel 0's angular velocity X times its right axis
				// X gives the rolling direction here and below: positive means forward.
				if (manuelGear == true && currentGear == -1) {
					if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x > 0) {
						for (int j = 0; j < Wheels.Length; j++) {
							Wheels [j].GetComponent<Rigidbody> ().AddTorque (-RPM * Wheels [j].transform.right * GeriHiz * 32 * Time.deltaTime, ForceMode.Force);
						}
					}
				}
				if (manuelGear == true && currentGear == 1) {
					
					if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x < 0) {
						for (int j = 0; j < Wheels.Length; j++) {
							Wheels [j].GetComponent<Rigidbody> ().AddTorque (RPM * Wheels [j].transform.right * 2 * Time.deltaTime, ForceMode.Force);
						}
					}
				}
				// Manual upshifts stop at gear 3. vitesArtir and vitesDusur are one-shot flags
				// cleared here. Manual downshifts go from 1 to 0 and from 0 to -1 through
				// VitesDusur.
				if (vitesArtir && currentGear < 3) {
					afterGear = currentGear;
					currentGear = 0;
					StartCoroutine (VitesAt (afterGear));
					once = false;
					vitesArtir = false;
				}
				if (vitesDusur) {
					afterGear = currentGear;
					if (currentGear != 1) {
						currentGear = 0;
					}
					StartCoroutine (VitesDusur (afterGear));
					once = false;
					vitesDusur = false;
				}

			}
			// ff becomes -1 when wheel 0 rolls backward in automatic. That makes ff × WheelRPM
			// negative, so the GearUpValue limit below does not block drive torque then.
			float ff = 1f;
			// Under gas, the wheel joints are freed (zero spring) and the exhaust is chosen by
			// WheelRPM band. Below 3000, Gass is used until deg clears, then Gass2 with AraGass
			// fading. Between 3000 and 10000, AraGass is used while Gass and Gass2 fade. At
			// exactly 3000, or from 10000 up, no smoke setting changes.
			if (gas == true) {
				for (int i = 0; i < Wheels.Length; i++){
					JointDrive d;
					d = new JointDrive ();
					d.mode = JointDriveMode.Position;
					d.positionSpring = 0f;
					d.positionDamper = 0.0f;
					d.maximumForce = 2 * 1000000000f;
					Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;

				}
				if ((WheelRPM > 0) && (WheelRPM < 3000)) {
					if (deg == true) {
						Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, Random.Range (gass_speed_min, gass_speed_max), 5 * Time.deltaTime);
						Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, gass_emission, 5 * Time.deltaTime);
						Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, Random.Range (gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
						Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, Random.Range (gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);

					}
					if (deg == false) {
						Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, Random.Range (gass2_speed_min, gass2_speed_max), 5 * Time.deltaTime);
						Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, gass2_emission, 5 * Time.deltaTime);
						Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, Random.Range (gass2_startlifetime_min, gass2_startlifetime_max), 5 * Time.deltaTime);
						Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, Random.Range (gass2_startsize_min, gass2_startsize_max), 5 * Time.deltaTime);

						AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
						AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
						AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
						AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

					}
				} else if (WheelRPM> 3000 && WheelRPM < 10000) {
					deg = false;
					Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
					Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
					Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
					Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

					AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, Random.Range (Aragass_speed_min, Aragass_speed_max), 3 * Time.deltaTime);
					AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, Aragass_emission, 3 * Time.deltaTime);
					AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, Random.Range (Aragass_startlifetime_min, Aragass_startlifetime_max), 3 * Time.deltaTime);
					AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, Random.Range (Aragass_startsize_min, Aragass_startsize_max), 3 * Time.deltaTime);

					Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, 0f, 1 * Time.deltaTime);
					Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, 0f, 1 * Time.deltaTime);
					Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, 0f, 1 * Time.deltaTime);
					Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, 0f, 1 * Time.deltaTime);


				}


				if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x < 0.000000000000000f && manuelGear == false) {
					ff = -1f;
				}
				// In automatic, rolling forward while in reverse switches straight to gear 1 with
				// no shift delay.
				if (currentGear == -1 && manuelGear == false) {
					if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x > 0) {
						currentGear = 1;
					}
				}
				// The first half of Wheels uses differentialRatioRight and the second half
				// differentialRatioLeft; with four wheels that is 0–1 and 2–3. Geared torque is
				// RPM × ratio × Power × DisliSayisi[currentGear + 1] along each wheel's right
				// axis. It applies only below 20 m/s and outside shifts and reverse.
				for (int i = 0; i < Wheels.Length / 2; i++) {


					// Rolling backward in automatic adds a forward torque of RPM × 256 to stop the
					// roll.
					if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x < 0.0000000000000000f && manuelGear == false) {
						Wheels [i].GetComponent<Rigidbody> ().AddTorque (RPM * Wheels [i].transform.right * 256 * Time.deltaTime, ForceMode.Force);
					}



					if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 20 && ff * WheelRPM < GearUpValue && currentGear != 0 && currentGear != -1 && differentialRatioRight != float.NaN) {
						Wheels [i].GetComponent<Rigidbody> ().AddTorque (RPM * differentialRatioRight * Wheels [i].transform.right * Power * Time.deltaTime * (1f * DisliSayisi [currentGear + 1]), ForceMode.Force);
					}
					// Manual reverse under gas adds backward torque of RPM × 8 below 3 m/s.
					if (manuelGear == true && currentGear == -1) {
						if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 3) {
							Wheels [i].GetComponent<Rigidbody> ().AddTorque (-RPM * Wheels [i].transform.right * 8 * Time.deltaTime, ForceMode.Force);
						}
					}
				}
				for (int i = Wheels.Length / 2; i < Wheels.Length; i++) {
					if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x < 0.000000000000000f && manuelGear == false) {
						Wheels [i].GetComponent<Rigidbody> ().AddTorque (RPM * Wheels [i].transform.right * 256 * Time.deltaTime, ForceMode.Force);
					}
					if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 20 && ff * WheelRPM < GearUpValue && currentGear != 0 && currentGear != -1 && differentialRatioLeft != float.NaN) {
						Wheels [i].GetComponent<Rigidbody> ().AddTorque (RPM * differentialRatioLeft * Wheels [i].transform.right * Power * Time.deltaTime * (1f * DisliSayisi [currentGear + 1]), ForceMode.Force);

					}
					if (manuelGear == true && currentGear == -1) {
						if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 3) {
							Wheels [i].GetComponent<Rigidbody> ().AddTorque (-RPM * Wheels [i].transform.right * 8 * Time.deltaTime, ForceMode.Force);
						}
					}
				}


			} else if (manuelGear == false) {
				//DUR
				Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				// With gas released in automatic, all three smoke systems fade, and each grounded
				// wheel's spin drops by 10 rad/s per second.
				Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

				AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

				Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);
				for (int i = 0; i < Wheels.Length; i++) {
					if (Wheels [i].GetComponent<IsGround> ().Ground == true) {
						Wheels [i].GetComponent<Rigidbody> ().angularVelocity = Vector3.MoveTowards (Wheels [i].GetComponent<Rigidbody> ().angularVelocity, Vector3.zero, 10 * Time.deltaTime);
					}
				}
			} else {
				// With gas released in manual, the same fade and spin-down apply to all wheels,
				// with no ground check.
				Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

				AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

				Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
				Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);
				for (int i = 0; i < Wheels.Length; i++) {
					Wheels [i].GetComponent<Rigidbody> ().angularVelocity = Vector3.MoveTowards (Wheels [i].GetComponent<Rigidbody> ().angularVelocity, Vector3.zero, 10 * Time.deltaTime);
				}
			}
			// Braking comes from fren or S. A wheel rolling forward gets backward torque of RPM ×
			// FrenSertligi, and the brake flares brighten to 0.45. In automatic, once a wheel is
			// under 3 rad/s and the body under 0.8 m/s, VitesDusur(-1) starts reverse. Reverse
			// keeps it from starting again, and VitesAt clears it on the next upshift.
			if (fren == true || Input.GetKey (KeyCode.S)) {
				for (int i = 0; i < Wheels.Length; i++) {
					if (Wheels [i].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [i].transform.right.x * 10000000 > 0) {
						Wheels [i].GetComponent<Rigidbody> ().AddTorque (-RPM * Wheels [i].transform.right * FrenSertligi * Time.deltaTime, ForceMode.Force);

						for (int e = 0; e < freenn.Length; e++) {
							freenn [e].GetComponent<LensFlare> ().brightness = 0.45f;
						}

					} else if (manuelGear == false) {
						if (Wheels [i].GetComponent<Rigidbody> ().angularVelocity.magnitude < 3f) { 
							if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 0.8f && Reverse == false) {
								StartCoroutine (VitesDusur (-1));
								Reverse = true;
							}
						}
					}
					// BackGear is set 0.4 s after reverse starts. Below 3 m/s, the reverse lights
					// go on and backward torque of RPM × GeriHiz is added. Smoke bands use
					// |WheelRPM| because WheelRPM is negative in gear -1, and the upper band
					// reaches 12000.
					if (BackGear == true) {
						if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 3) {
							for (int e = 0; e < reversee.Length; e++) {
								reversee [e].SetActive (true);
							}
							Wheels [i].GetComponent<Rigidbody> ().AddTorque (-RPM * Wheels [i].transform.right * GeriHiz * Time.deltaTime, ForceMode.Force);

							if ((Mathf.Abs(WheelRPM) > 0) && (Mathf.Abs(WheelRPM) < 3000)) {
								if (deg == true) {
									Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, Random.Range (gass_speed_min, gass_speed_max), 5 * Time.deltaTime);
									Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, gass_emission, 5 * Time.deltaTime);
									Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, Random.Range (gass_startlifetime_min, gass_startlifetime_max), 5 * Time.deltaTime);
									Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, Random.Range (gass_startsize_min, gass_startsize_max), 5 * Time.deltaTime);

								}
								if (deg == false) {
									Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, Random.Range (gass2_speed_min, gass2_speed_max), 5 * Time.deltaTime);
									Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, gass2_emission, 5 * Time.deltaTime);
									Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, Random.Range (gass2_startlifetime_min, gass2_startlifetime_max), 5 * Time.deltaTime);
									Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, Random.Range (gass2_startsize_min, gass2_startsize_max), 5 * Time.deltaTime);

									AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
									AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
									AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
									AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

								}
							} else if (Mathf.Abs(WheelRPM)> 3000 && Mathf.Abs(WheelRPM) < 12000) {
								deg = false;
								Gass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSpeed, 0f, 3 * Time.deltaTime);
								Gass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().emissionRate, 0f, 3 * Time.deltaTime);
								Gass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startLifetime, 0f, 3 * Time.deltaTime);
								Gass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass.GetComponent<ParticleSystem> ().startSize, 0f, 3 * Time.deltaTime);

								AraGass.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSpeed, Random.Range (Aragass_speed_min, Aragass_speed_max), 3 * Time.deltaTime);
								AraGass.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().emissionRate, Aragass_emission, 3 * Time.deltaTime);
								AraGass.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startLifetime, Random.Range (Aragass_startlifetime_min, Aragass_startlifetime_max), 3 * Time.deltaTime);
								AraGass.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (AraGass.GetComponent<ParticleSystem> ().startSize, Random.Range (Aragass_startsize_min, Aragass_startsize_max), 3 * Time.deltaTime);

								Gass2.GetComponent<ParticleSystem> ().startSpeed = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSpeed, 0f, 1 * Time.deltaTime);
								Gass2.GetComponent<ParticleSystem> ().emissionRate = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().emissionRate, 0f, 1 * Time.deltaTime);
								Gass2.GetComponent<ParticleSystem> ().startLifetime = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startLifetime, 0f, 1 * Time.deltaTime);
								Gass2.GetComponent<ParticleSystem> ().startSize = Mathf.Lerp (Gass2.GetComponent<ParticleSystem> ().startSize, 0f, 1 * Time.deltaTime);
							}
						}

					}
					// In manual braking, a backward roll gets forward torque of RPM × 256. Under 1
					// m/s the wheel is locked with a stiff, damped position drive (spring 2e9,
					// damper 1e9). The next block locks it the same way when it is not rolling
					// backward.
					if (manuelGear == true) {
						
						if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x < 0.000000000000000f) {
							Wheels [i].GetComponent<Rigidbody> ().AddTorque (RPM * Wheels [i].transform.right * 256 * Time.deltaTime, ForceMode.Force);
							if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 1) {
								JointDrive d;
								d = new JointDrive ();
								d.mode = JointDriveMode.Position;
								d.positionSpring = 2 * 1000000000f;
								d.positionDamper = 1 * 1000000000f;
								d.maximumForce = 2 * 1000000000f;
								Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;

							}
						}

					}
					if (manuelGear == true) {
						if (Wheels [0].GetComponent<Rigidbody> ().angularVelocity.x * Wheels [0].transform.right.x >= 0.000000000000000f) {

							if (MainMesh.GetComponent<Rigidbody> ().velocity.magnitude < 1) {

								JointDrive d;
								d = new JointDrive ();
								d.mode = JointDriveMode.Position;
								d.positionSpring = 2 * 1000000000f;
								d.positionDamper = 1 * 1000000000f;
								d.maximumForce = 2 * 1000000000f;
								Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;

							}
						}
					}
				}

			}
			// Releasing fren turns the reverse lights off and dims the flares to 0.3. It also sets
			// a drive with zero spring and zero maximum force, so the joints no longer hold the
			// wheels.
			if (fren == false) {
				for (int e = 0; e < reversee.Length; e++) {
					reversee [e].SetActive (false);
				}
				for (int e = 0; e < freenn.Length; e++) {
					freenn [e].GetComponent<LensFlare> ().brightness = 0.3f;
				}
				for (int i = 0; i < Wheels.Length; i++) {
					JointDrive d;
					d = new JointDrive ();
					d.mode = JointDriveMode.Position;
					d.positionSpring = 0f;
					d.positionDamper = 0.0f;
					d.maximumForce = 0f;
					Wheels [i].GetComponent<ConfigurableJoint> ().angularXDrive = d;
				}
			}
		}
	}


		

	/// <summary>
	/// Clears reverse state at once. After 0.3 s it moves to after + 1 and resets RPM to 0; from
	/// gear 5 it stays at 5. Setting once back to true allows the next shift.
	/// </summary>
	IEnumerator VitesAt(float after)//Şanzıman-Vites Artırma
	{
		BackGear = false;
		Reverse = false;
		yield return new WaitForSeconds(0.3f);
		if (after != 5) {
			currentGear = (int)after + 1;
			RPM = 0;
		} else {
			currentGear = 5;
		}
		once = true;
	}
	/// <summary>
	/// After 0.1 s, steps down to after - 1 with RPM 14000 when after is at least 2 or gearing is
	/// manual, so automatic shifting stops at gear 1 here. An after of -1 sets gear -1, then 0.3 s
	/// later RPM -1000 and BackGear. once is restored only at the end, so it stays false for the
	/// whole 0.4 s.
	/// </summary>
	IEnumerator VitesDusur(float after)//Şanzıman-Vites Azaltma
	{
		yield return new WaitForSeconds(0.1f);
		if (after >= 2 || manuelGear == true) {
			currentGear = (int)after - 1;
			RPM = 14000f;
		}
		if (after == -1) {

			currentGear = -1;
			yield return new WaitForSeconds(0.3f);
			RPM = -1000f;
			BackGear = true;
		}
		once = true;
	}
	/// <summary>
	/// Computes the right and left torque factors from wheel 0 and wheel 2 (wheel 4 with DxD),
	/// using the WheelRPM scale. Each ratio is (R + L + 5 ± d)/(R + L), clamped to [0, 1] by Lerp.
	/// With R = 1000 and L = 900, d = 50, so right clamps to 1 and left is 1855/1900 ≈ 0.976. With
	/// both wheels still, 5/0 is infinite and both ratios are 1.
	/// </summary>
	public void Differential()
	{
		// Skipped while currentGear is 0, since both wheel values divide by it.
		if (currentGear!= 0)
		{
			if (DxD == true) {
				RightWheel = (((Wheels [0].GetComponent<Rigidbody> ().angularVelocity.magnitude) * 8 / 2 / 3.14f / 0.7f) / currentGear) * 1000;

				LeftWheel = (((Wheels [4].GetComponent<Rigidbody> ().angularVelocity.magnitude) * 8 / 2 / 3.14f / 0.7f) / currentGear) * 1000;

			} else {
				RightWheel = (((Wheels [0].GetComponent<Rigidbody> ().angularVelocity.magnitude) * 8 / 2 / 3.14f / 0.7f) / currentGear) * 1000;

				LeftWheel = (((Wheels [2].GetComponent<Rigidbody> ().angularVelocity.magnitude) * 8 / 2 / 3.14f / 0.7f) / currentGear) * 1000;
			}
			differentialDifference = Mathf.Clamp((Mathf.Abs (RightWheel)) - (Mathf.Abs (LeftWheel)), -50, 50);
			differentialRatioRight = Mathf.Lerp (0, 1, (Mathf.Abs (RightWheel) + Mathf.Abs (LeftWheel) + 5 + differentialDifference) / (Mathf.Abs (RightWheel) + Mathf.Abs (LeftWheel)));
			differentialRatioLeft = Mathf.Lerp (0, 1, (Mathf.Abs (RightWheel) + Mathf.Abs (LeftWheel) + 5 - differentialDifference) / (Mathf.Abs (RightWheel) + Mathf.Abs (LeftWheel)));

		}
	}
}
