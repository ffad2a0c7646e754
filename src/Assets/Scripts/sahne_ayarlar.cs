/*
 * Sets up and runs one driving session. On start it reads the chosen mode, level, vehicle and
 * options from PlayerPrefs, places the start, checkpoint and finish markers, and puts the selected
 * vehicle on the ground. It also adds the stored upgrade bonuses, applies one of eight lighting
 * and weather presets, and runs a five-second countdown with sounds before the clock starts.
 * Start1 is the main setup path: it first calls levelx, zamanakarsi or serbestmod, which only fill
 * shared fields such as arac, bas_deger, ek_dorse and the weather flags, and then its spawn and
 * lighting code reads those fields. Update drives the HUD every frame, and the public methods are
 * button handlers that pass touch input to the vehicle's truckk_yeni component, pause, resume or
 * leave the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class sahne_ayarlar : MonoBehaviour
{

	/// <summary>
	/// Per-level start and finish anchors. levelx and the random layouts in zamanakarsi and
	/// serbestmod read indices 0 to 9, so both arrays need at least ten entries.
	/// </summary>
	public Transform[] newStartPoints;
	public Transform[] newFinishPoints;
	/// <summary>
	/// Helper texts for the tutorial. The tutorial steps in Update and benzinn read indices 0 to 5.
	/// </summary>
	public string[] yazilar;
	/// <summary>
	/// egitimtamam is not read by any method in this class.
	/// </summary>
	public Text egitimtamam;
	/// <summary>
	/// Rain and snow effect objects. Update repositions whichever one is active near the
	/// bl_CameraOrbit object every frame.
	/// </summary>
	public GameObject snow;
	public GameObject rain;
	/// <summary>
	/// Lights for the presets. Each preset block activates the light of its own preset, and only
	/// the clear-day ad reward switches the other lights off again.
	/// </summary>
	public GameObject sun_light;
	public GameObject rain_light;
	public GameObject snow_light;
	public GameObject fog_light;
	public GameObject night_light;
	public GameObject night_rain_light;
	public GameObject night_snow_light;
	public GameObject night_fog_light;
	/// <summary>
	/// Skyboxes for the presets. All four gece presets share night_sky, while each gunduz preset
	/// has its own material.
	/// </summary>
	public Material sun_sky;
	public Material rain_sky;
	public Material snow_sky;
	public Material night_sky;
	public Material fog_sky;
	/// <summary>
	/// Time-of-day and weather flags. levelx, zamanakarsi or serbestmod set them, and the preset
	/// blocks in Start1 and multiplayermod read them. The shown code only ever sets them to true.
	/// If more than one pair is true, the later preset block wins, because each block overwrites
	/// the same RenderSettings values.
	/// </summary>
	public bool gunduz;
	public bool gece;
	public bool normal_hava;
	public bool yagmurlu_hava;
	public bool karli_hava;
	public bool sisli_hava;
	/// <summary>
	/// Lighting and fog presets indexed 0 to 7: gunduz with normal, rain (yagmurlu), snow (karli)
	/// and fog (sisli) weather, then gece in the same order. Every array from here to fog_color is
	/// indexed by that number, so each needs eight entries.
	/// </summary>
	public UnityEngine.Rendering.AmbientMode[] ambient_mode;
	public FogMode[] fog_mode;
	/// <summary>
	/// Range only limits the Inspector slider of each element. The values are copied into
	/// RenderSettings unchanged.
	/// </summary>
	[Range(0.0f, 1.0f)]
	public float[] ambient_intensity;
	[Range(0.0f, 1.0f)]
	public float[] fog_density;
	public Color32[] ambientSkyColor;
	public Color32[] ambientEquatorColor;
	public Color32[] ambientGroundColor;
	public Color32[] fog_color;

	/// <summary>
	/// Two start markers. The vehicle spawns at Bas_konum[bas_deger], so index 0 begins a run that
	/// finishes at Oyun_bitis_bit and index 1 begins one that finishes at Oyun_bitis_bas.
	/// </summary>
	public Transform[] Bas_konum;
	/// <summary>
	/// Alternative anchors. Levels 11 and 12 use Baskonum_yeniler and Bitkonum_yeniler for their
	/// start markers. The Bitisbas and Bitisbit arrays supply finish rotations and are read at
	/// indices 0 to 3.
	/// </summary>
	public Transform[] Baskonum_yeniler;
	public Transform[] Bitkonum_yeniler;
	public Transform[] Bitisbit_yeniler;
	public Transform[] Bitisbas_yeniler;
	/// <summary>
	/// Checkpoint anchors for the four checkpoint objects, indexed 0 to 3 by level or by random
	/// layout.
	/// </summary>
	public Transform[] Checkbas1_yeni;
	public Transform[] Checkbas2_yeni;
	public Transform[] Checkbit1_yeni;
	public Transform[] Chechbit2_yeni;
	/// <summary>
	/// One point per vehicle, indexed by arac. Its parent is the camera target and its grandparent
	/// is the vehicle root holding truckk_yeni, so every .parent.parent call depends on this exact
	/// hierarchy depth.
	/// </summary>
	public Transform[] arac_noktalar;
	/// <summary>
	/// Selected vehicle index, read from the arac_no preference. Upgrade bonuses are applied only
	/// for values 0 to 6.
	/// </summary>
	public int arac;
	/// <summary>
	/// dorse and ek_dorses take per-level numbers from levelx. bas_deger is 0 or 1 and selects the
	/// start marker, the finish marker and the checkpoint pair.
	/// </summary>
	public int dorse, bas_deger, ek_dorses;
	Araclar araclar;
	Dorseler kasalar;
	Baslangic baslangic;
	Ek_dors ek_dors;
	/// <summary>
	/// Chooses which of the two spawn blocks in Start1 runs. Among the levels, only level 23 sets
	/// it to true.
	/// </summary>
	public bool ek_dorse = false;
	/// <summary>
	/// While true, Update re-targets the orbit camera to the current vehicle every frame. The exit
	/// methods clear it before the vehicle is hidden.
	/// </summary>
	public bool cam;
	string level;
	public bool bitis = false;
	/// <summary>
	/// Toggled by ayar. Update slides panel_ayar toward inside while it is true and toward outside
	/// while it is false.
	/// </summary>
	public bool ayar_deg = false;
	/// <summary>
	/// Set by the last countdown step. zaman_basladi marks the start, kariyer_zaman makes Update
	/// count oyun_zaman up, and zamana_karsi_zaman makes it count down.
	/// </summary>
	public bool zaman_basladi = false;
	public bool kariyer_zaman = false;
	public bool zamana_karsi_zaman = false;
	public GameObject Oyun_bitis_bit;
	public GameObject Oyun_bitis_bas;
	public GameObject check_bas1, check_bas2;
	public GameObject check_bit1, check_bit2;
	public GameObject bg_Panel_son, Panel_son;
	public GameObject panel_pause;
	public GameObject bg_panel_pause;
	public Transform panel_ayar;
	public Transform outside, inside;
	public Transform panel_geri_sayim;
	public Transform panel_dakika, panel_saniye, panel_salise;
	public Transform kaybet_panel, izle_panel;
	public Transform Panel_vites, Panel_hiz, panel_sosyal;
	public GameObject gas, fren, sol, sag, calistir, direksiyon, calistir_panel, vitesIleri, vitesGeri;
	public GameObject level7dusentas;
	public GameObject level7tabela;
	public GameObject level7tabelakaldir;
	public GameObject guneslises, benzin_doldur_panel;
	/// <summary>
	/// Clock in seconds. In time-attack mode Start1 seeds it from the difficulty (500, 300 or 210),
	/// and Update then counts it up or down.
	/// </summary>
	public float oyun_zaman;
	public GameObject ReklamPanel;

	[Header("level_9")]
	public Transform[] Check_9;
	[Header("level_10")]
	public Transform[] Chech_10;
	[Header("level_11")]
	public Transform[] Chech_11;
	[Header("level_12")]
	public Transform[] Chech_12;
	[Header("level_13")]
	public Transform[] Chech_13;
	[Header("level_14")]
	public Transform[] Chech_14;
	public Transform[] Level1_benzin;
	public Transform[] Level2_benzin;
	public Transform[] Level3_benzin;
	public Transform[] Level4_benzin;
	public Transform[] Level9;
	public Transform[] Level10;
	public Transform[] Level11;
	public Transform[] Level12;
	public GameObject level1tas;
	public GameObject level4tas;
	public GameObject koprudemir;
	public GameObject kopruagac;
	/// <summary>
	/// x holds the random layout 0 to 3 picked by zamanakarsi or serbestmod.
	/// </summary>
	public int x,toplam_yuk;
	/// <summary>
	/// Copy of the oyun_modu preference. It is taken near the end of Start1; before that it holds
	/// its default or Inspector value.
	/// </summary>
	public int Oyunmoduu;
	public Transform Skip_;
	public Transform silinmicek;
	public GameObject ga4;
	/// <summary>
	/// Countdown sounds. Clips 0 to 2 play when the count reaches 3, 2 and 1, and clip 3 plays at
	/// zero, so four entries are needed.
	/// </summary>
	public AudioClip[] aud;
	void Awake(){
		
	}


	/// <summary>
	/// Activates level1tas after five seconds of scaled time. At the 0.9 time scale this takes
	/// about 5.6 real seconds. levelx starts it for level 1, and tas_dusur4 does the same with
	/// level4tas for level 4.
	/// </summary>
	IEnumerator tas_dusur()
	{
		yield return new WaitForSeconds (5.0f);
		level1tas.SetActive (true);
	}
	IEnumerator tas_dusur4()
	{
		yield return new WaitForSeconds (5.0f);
		level4tas.SetActive (true);
	}

	/// <summary>
	/// Configures career level a (1 to 35); any other value changes nothing. Each branch reads the
	/// vehicle from arac_no and sets dorse, bas_deger, ek_dorse, one time-of-day flag, one weather
	/// flag and the DinamikFriction level. Levels 1 to 12 also move the start, checkpoint and
	/// finish markers onto per-level anchors. Start1 calls it before spawning, and its spawn and
	/// lighting code consume what this sets.
	/// </summary>
	void levelx(int a)
	{
		
		// Level 3. Both start markers get the same anchor, so bas_deger only decides which finish
		// and which checkpoint pair are used.
		if (a == 3) {
			Debug.Log (a + " asd ");
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[2].transform.position;
			Bas_konum [1].transform.position = newStartPoints[2].transform.position;
			// Each level from 1 to 12 activates a pair of objects from one of the LevelN_benzin,
			// Level9 to Level12 arrays. Several levels reuse the same pair.
			Level1_benzin [0].gameObject.SetActive (true);
			Level1_benzin [1].gameObject.SetActive (true);
			Bas_konum [0].transform.rotation = newStartPoints[2].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[2].transform.rotation;
			check_bas1.transform.position = Checkbas1_yeni [0].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [0].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [0].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [0].transform.rotation;

			check_bit2.transform.position = Chechbit2_yeni [0].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [0].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [0].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [0].transform.rotation;

			Oyun_bitis_bas.transform.position = newFinishPoints[2].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[2].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [0].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [0].transform.rotation;
			// dorse values across all levels lie between 0 and 24, and ek_dorses values between 0
			// and 6.
			dorse = 24;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
			// Friction level for this level, ranging 0 to 4 across levels. Start1 later adds the
			// vehicle's tutunma upgrade sum to seviye, after baslangic() has already been called
			// here.
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		// Level 2 uses start and finish anchor 1 with checkpoint anchor set 1 and starts from side
		// 0.
		if (a == 2) {
			Debug.Log (a + "asd");
			arac = PlayerPrefs.GetInt ("arac_no");
			Level2_benzin [0].gameObject.SetActive (true);
			Level2_benzin [1].gameObject.SetActive (true);
			Bas_konum [0].transform.position = newStartPoints[1].transform.position;
			Bas_konum [1].transform.position = newStartPoints[1].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[1].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[1].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[1].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[1].transform.rotation;


			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;

			check_bit2.transform.localPosition = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.localPosition = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [1].transform.rotation;
	
			dorse = 0;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		// Level 1 starts the level1tas coroutine before placing anything, so the rock appears
		// about five scaled seconds into the run.
		if (a == 1) {
			StartCoroutine (tas_dusur ());
			Debug.Log (a + "das ");
			arac = PlayerPrefs.GetInt ("arac_no");
			Level3_benzin [0].gameObject.SetActive (true);
			Level3_benzin [1].gameObject.SetActive (true);
			Bas_konum [0].transform.position = newStartPoints[0].transform.position;
			Bas_konum [1].transform.position = newStartPoints[0].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[0].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[0].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[0].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[0].transform.rotation;
	
			check_bas1.transform.position = Checkbas1_yeni [2].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [2].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [2].transform.rotation;
			check_bit2.transform.position = Chechbit2_yeni [2].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [2].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [2].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [2].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [2].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
			dorse = 4;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();


		}
		// Level 4 starts the level4tas coroutine and is the first level to use the gece flag,
		// together with yagmurlu_hava.
		if (a == 4) {
			StartCoroutine (tas_dusur4 ());
			Level4_benzin [0].gameObject.SetActive (true);
			Level4_benzin [1].gameObject.SetActive (true);
			Debug.Log (a + "qwe"); 
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[3].transform.position;
			Bas_konum [1].transform.position = newStartPoints[3].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[3].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[3].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[3].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[3].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [3].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [3].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [3].transform.rotation;
			check_bit2.transform.position = Chechbit2_yeni [3].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [3].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [3].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [3].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [3].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			dorse = 1;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 5) {
			// Level 5 rewrites the message of the ElectronicRoadSignScript on levha_level3 before
			// the run, so that object must carry that component.
			levha_level3.GetComponent<ElectronicRoadSign.ElectronicRoadSignScript> ().MessageText = "FINISH AREA ON RIGHT ----> ----> ---->";
			Level4_benzin [0].gameObject.SetActive (true);
			Level4_benzin [1].gameObject.SetActive (true);
			Debug.Log (a + "das"); 
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[4].transform.position;
			Bas_konum [1].transform.position = newStartPoints[4].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[4].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[4].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[4].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[4].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [3].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [3].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [3].transform.rotation;
			check_bit2.transform.position = Chechbit2_yeni [3].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [3].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [3].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [3].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [3].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			// hedef is the transform the navigation arrow faces in Update. Here it points at
			// Oyun_bitis_bas, the finish used when bas_deger is 1.
			hedef = Oyun_bitis_bas.transform;

			dorse = 5;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();


		}
		// Level 6 reuses checkpoint and finish-rotation anchor 2 with start anchor 5, and starts
		// from side 1.
		if (a == 6) {
			Level3_benzin [0].gameObject.SetActive (true);
			Level3_benzin [1].gameObject.SetActive (true);
			Debug.Log (a + "asd"); 
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[5].transform.position;
			Bas_konum [1].transform.position = newStartPoints[5].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[5].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[5].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[5].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[5].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [2].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [2].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [2].transform.rotation;
			check_bit2.transform.position = Chechbit2_yeni [2].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [2].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [2].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [2].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [2].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
			dorse = 2;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			sisli_hava = true;
			hedef = Oyun_bitis_bas.transform;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 7) {
			// Level 7 activates koprudemir and kopruagac and hides level7tabelakaldir before the
			// markers are placed.
			koprudemir.SetActive (true);
			kopruagac.SetActive (true);
			level7tabelakaldir.SetActive (false);
			Level2_benzin [0].gameObject.SetActive (true);
			Level2_benzin [1].gameObject.SetActive (true);
			Debug.Log (a + "asd"); 
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[6].transform.position;
			Bas_konum [1].transform.position = newStartPoints[6].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[6].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[6].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[6].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[6].transform.rotation;
			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;
			check_bit2.transform.position = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [0].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
			dorse = 24;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		// Level 8 sets ek_dorses to 6, but ek_dorse stays false, so Start1 takes the first spawn
		// block.
		if (a == 8) {
			Level1_benzin [0].gameObject.SetActive (true);
			Level1_benzin [1].gameObject.SetActive (true);

			Debug.Log (a); 
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[7].transform.position;
			Bas_konum [1].transform.position = newStartPoints[7].transform.position;
			Oyun_bitis_bas.transform.position =  newFinishPoints[7].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[7].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[7].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[7].transform.rotation;
			check_bas1.transform.position = Checkbas1_yeni [2].transform.position;
			check_bas2.transform.position = Checkbas1_yeni [3].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bas2.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			check_bit2.transform.position = Checkbas1_yeni [2].transform.position;
			check_bit1.transform.position = Checkbas1_yeni [3].transform.position;
			check_bit2.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bit1.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [3].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			dorse = 1;
			ek_dorses = 6;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		// Levels 9, 10 and 12 place only the check_bit pair, which is the pair Start1 activates
		// when bas_deger is 1.
		if (a == 9) {
			Debug.Log (a);
			Level9 [0].gameObject.SetActive (true);
			Level9 [1].gameObject.SetActive (true);
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[8].transform.position;
			Bas_konum [1].transform.position = newStartPoints[8].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[8].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[8].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[8].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[8].transform.rotation;

			check_bit2.transform.position = Check_9 [0].transform.position;
			check_bit1.transform.position = Check_9 [1].transform.position;
			check_bit2.transform.rotation = Check_9 [0].transform.rotation;
			check_bit1.transform.rotation = Check_9 [1].transform.rotation;


			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			dorse = 1;
			ek_dorses = 0;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			hedef = Oyun_bitis_bas.transform;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}

		if (a == 10) {
			Debug.Log (a);
			Level10 [0].gameObject.SetActive (true);
			Level10 [1].gameObject.SetActive (true);
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = newStartPoints[9].transform.position;
			Bas_konum [1].transform.position = newStartPoints[9].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[9].transform.position;
			Oyun_bitis_bit.transform.position = newFinishPoints[9].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[9].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[9].transform.rotation;

			check_bit2.transform.position = Chech_10 [0].transform.position;
			check_bit1.transform.position = Chech_10 [1].transform.position;
			check_bit2.transform.rotation = Chech_10 [0].transform.rotation;
			check_bit1.transform.rotation = Chech_10 [1].transform.rotation;


			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [0].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
			dorse = 14;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
			hedef = Oyun_bitis_bas.transform;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 11) {
			Level11 [0].gameObject.SetActive (true);
			Level11 [1].gameObject.SetActive (true);
			Debug.Log (a);
			arac = PlayerPrefs.GetInt ("arac_no");
			// Levels 11 and 12 give the two start markers different anchors, so in these levels
			// bas_deger also changes where the vehicle spawns.
			Bas_konum [0].transform.position = Baskonum_yeniler [0].transform.position;
			Bas_konum [1].transform.position = Bitkonum_yeniler [3].transform.position;
			Bas_konum [0].transform.rotation = Baskonum_yeniler [0].transform.rotation;
			Bas_konum [1].transform.rotation = Bitkonum_yeniler [3].transform.rotation;
			// Level 11 starts from side 0, so it places the check_bas pair from Chech_11.
			check_bas1.transform.localPosition = Chech_11 [0].transform.localPosition;
			check_bas2.transform.localPosition = Chech_11 [1].transform.localPosition;
			check_bas1.transform.rotation = Chech_11 [0].transform.rotation;
			check_bas2.transform.rotation = Chech_11 [1].transform.rotation;

			Oyun_bitis_bas.transform.position = Bitisbas_yeniler [0].transform.position;
			Oyun_bitis_bit.transform.position = Bitisbit_yeniler [3].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [0].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			dorse = 5;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();


		}
		if (a == 12) {
			Level12 [0].gameObject.SetActive (true);
			Level12 [1].gameObject.SetActive (true);
			Debug.Log (a);
			arac = PlayerPrefs.GetInt ("arac_no");
			Bas_konum [0].transform.position = Baskonum_yeniler [0].transform.position;
			Bas_konum [1].transform.position = Bitkonum_yeniler [3].transform.position;
			Bas_konum [0].transform.rotation = Baskonum_yeniler [0].transform.rotation;
			Bas_konum [1].transform.rotation = Bitkonum_yeniler [3].transform.rotation;
			check_bit2.transform.position = Chech_12 [0].transform.position;
			check_bit1.transform.position = Chech_12 [1].transform.position;
			check_bit2.transform.rotation = Chech_12 [0].transform.rotation;
			check_bit1.transform.rotation = Chech_12 [1].transform.rotation;

			Oyun_bitis_bas.transform.position = Bitisbas_yeniler [0].transform.position;
			Oyun_bitis_bit.transform.position = Bitisbit_yeniler [3].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [0].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
			dorse = 5;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
			hedef = Oyun_bitis_bas.transform;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();


		}
		// Levels 13 to 35 move no markers; start, checkpoint and finish objects stay where the
		// scene placed them. They only set the session values and friction level.
		if (a == 13) {
			Debug.Log (a);
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 24;
			bas_deger = 0;
			ek_dorses = 5;
			ek_dorse = false;
			gece = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 14) {
			Debug.Log (a);
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 13;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 1;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 15) {
			Debug.Log (a);
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 6;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 16) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 18;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 17) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 5;
			ek_dorses = 1;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 18) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 8;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 19) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 3;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 20) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 1;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 21) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			// Level 21 remaps the vehicle. Indices 0 to 4 become 1. Indices 9 to 14 become a
			// random index from 9 to 13, because integer Random.Range excludes its upper bound;
			// for example, a stored 12 may become 9. Other indices are kept.
			if (arac == 0 || arac == 1 || arac == 2 || arac == 3 || arac == 4) {
				arac = 1;
			}
			if (arac == 9 || arac == 10 || arac == 11 || arac == 12 || arac == 13 || arac == 14) {
				arac = Random.Range (9, 14);
			}
			dorse = 23;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 22) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 16;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 23) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 5;
			bas_deger = 0;
			ek_dorses = 4;
			// Level 23 is the only level that sets ek_dorse, which sends Start1 into its second
			// spawn block.
			ek_dorse = true;
			gunduz = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (a == 24) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 12;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 25) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 14;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 26) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 7;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 27) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 19;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 28) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 16;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 29) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 18;
			bas_deger = 1;
			ek_dorse = false;
			gunduz = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 30) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 20;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 31) {
			
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 9;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 32) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 10;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 33) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 9;
			bas_deger = 0;
			ek_dorse = false;
			gunduz = true;
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 34) {

			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 11;
			bas_deger = 0;
			ek_dorse = false;
			gece = true;
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 4;
			GetComponent<DinamikFriction> ().baslangic ();

		}
		if (a == 35) {
			arac = PlayerPrefs.GetInt ("arac_no");
			dorse = 10;
			bas_deger = 1;
			ek_dorse = false;
			gece = true;
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 4;
			GetComponent<DinamikFriction>().baslangic();

		}
	}

	/// <summary>
	/// Time-attack setup. It picks one of four layouts with Random.Range(0, 4), pairing start and
	/// finish anchors of the same index: x 0 uses 0, 1 uses 8, 2 uses 9, 3 uses 1. It then picks a
	/// random start side. Time of day comes from zamana_karsi and weather from hava_sart. It sets
	/// no dorse value and does not call levelx.
	/// </summary>
	void zamanakarsi()
	{
		arac = PlayerPrefs.GetInt ("arac_no");
		x=Random.Range(0,4);
		if (x == 0) {
			Bas_konum [1].transform.position = newStartPoints[0].transform.position;
			Oyun_bitis_bas.transform.position = newFinishPoints[0].transform.position;
			Bas_konum [0].transform.position = newStartPoints[0].transform.position;
			Bas_konum [1].transform.position = newStartPoints[0].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[0].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[0].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;

			check_bit2.transform.localPosition = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.localPosition = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[0].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[0].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [1].transform.rotation;


		}
		if (x == 1) {
			Bas_konum [0].transform.position = newStartPoints[8].transform.position;
			Bas_konum [1].transform.position = newStartPoints[8].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[8].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[8].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;

			check_bit2.transform.localPosition = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.localPosition = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[8].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[8].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [1].transform.rotation;
		}
		if (x == 2) {
			Bas_konum [0].transform.position = newStartPoints[9].transform.position;
			Bas_konum [1].transform.position = newStartPoints[9].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[9].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[9].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [2].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [2].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [2].transform.rotation;

			check_bit2.transform.position = Chechbit2_yeni [2].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [2].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [2].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [2].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[9].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[9].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [2].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
		}
		if (x == 3) {
			Bas_konum [0].transform.position = newStartPoints[1].transform.position;
			Bas_konum [1].transform.position = newStartPoints[1].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[1].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[1].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [3].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [3].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [3].transform.rotation;

			check_bit2.transform.position = Chechbit2_yeni [3].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [3].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [3].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [3].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[1].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[1].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [3].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
		}
	

		// Random.Range(0, 2) returns 0 or 1, so each run starts from either side with equal odds.
		bas_deger = Random.Range (0, 2);
		ek_dorse = false;


		// zamana_karsi 1 selects the gunduz presets and 2 the gece presets. Any other value leaves
		// both flags unchanged.
		if (PlayerPrefs.GetInt ("zamana_karsi") == 1) {
			gunduz = true;

		}
		if (PlayerPrefs.GetInt ("zamana_karsi") == 2) {
			gece = true;
		}
		// hava_sart 1 to 4 select normal, rain, snow and fog weather with friction levels 0, 2, 3
		// and 0. Any other value sets no weather flag and does not call baslangic().
		if (PlayerPrefs.GetInt ("hava_sart") == 1) {
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 2) {
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 3) {
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 4) {
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();
		}

	}
	/// <summary>
	/// Free-mode setup. It works like zamanakarsi but with different layouts: x 0 uses anchor 0, 1
	/// uses 1, 2 uses 8, 3 uses 9. It reads the same zamana_karsi and hava_sart preferences for
	/// time of day and weather.
	/// </summary>
	void serbestmod()
	{
		arac = PlayerPrefs.GetInt ("arac_no");
		x=Random.Range(0,4);
		if (x == 0) {
			Bas_konum [0].transform.position = newStartPoints[0].transform.position;
			Bas_konum [1].transform.position = newStartPoints[0].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[0].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[0].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;

			check_bit2.transform.localPosition = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.localPosition = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[0].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[0].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [1].transform.rotation;


		}
		if (x == 1) {
			Bas_konum [0].transform.position = newStartPoints[1].transform.position;
			Bas_konum [1].transform.position = newStartPoints[1].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[1].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[1].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [1].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [1].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [1].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [1].transform.rotation;

			check_bit2.transform.localPosition = Chechbit2_yeni [1].transform.position;
			check_bit1.transform.localPosition = Checkbit1_yeni [1].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [1].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [1].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[1].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[1].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [1].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [1].transform.rotation;
		}
		if (x == 2) {
			Bas_konum [0].transform.position = newStartPoints[8].transform.position;
			Bas_konum [1].transform.position = newStartPoints[8].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[8].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[8].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [2].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [2].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [2].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [2].transform.rotation;

			check_bit2.transform.position = Chechbit2_yeni [2].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [2].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [2].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [2].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[8].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[8].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [2].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [2].transform.rotation;
		}
		if (x == 3) {
			Bas_konum [0].transform.position = newStartPoints[9].transform.position;
			Bas_konum [1].transform.position = newStartPoints[9].transform.position;
			Bas_konum [0].transform.rotation = newStartPoints[9].transform.rotation;
			Bas_konum [1].transform.rotation = newStartPoints[9].transform.rotation;

			check_bas1.transform.position = Checkbas1_yeni [3].transform.position;
			check_bas2.transform.position = Checkbas2_yeni [3].transform.position;
			check_bas1.transform.rotation = Checkbas1_yeni [3].transform.rotation;
			check_bas2.transform.rotation = Checkbas2_yeni [3].transform.rotation;

			check_bit2.transform.position = Chechbit2_yeni [3].transform.position;
			check_bit1.transform.position = Checkbit1_yeni [3].transform.position;
			check_bit2.transform.rotation = Chechbit2_yeni [3].transform.rotation;
			check_bit1.transform.rotation = Checkbit1_yeni [3].transform.rotation;
			Oyun_bitis_bas.transform.localPosition = newFinishPoints[9].transform.position;
			Oyun_bitis_bit.transform.localPosition = newFinishPoints[9].transform.position;
			Oyun_bitis_bas.transform.rotation = Bitisbas_yeniler [3].transform.rotation;
			Oyun_bitis_bit.transform.rotation = Bitisbit_yeniler [3].transform.rotation;
		}


		bas_deger = Random.Range (0, 2);
		ek_dorse = false;


		if (PlayerPrefs.GetInt ("zamana_karsi") == 1) {
			gunduz = true;

		}
		if (PlayerPrefs.GetInt ("zamana_karsi") == 2) {
			gece = true;
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 1) {
			normal_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 2) {
			yagmurlu_hava = true;
			GetComponent<DinamikFriction> ().seviye = 2;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 3) {
			karli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 3;
			GetComponent<DinamikFriction> ().baslangic ();
		}
		if (PlayerPrefs.GetInt ("hava_sart") == 4) {
			sisli_hava = true;
			GetComponent<DinamikFriction> ().seviye = 0;
			GetComponent<DinamikFriction> ().baslangic ();
		}
	}

	/// <summary>
	/// Sets up a session without levelx or the spawn code. It resets friction to level 0, adds the
	/// selected vehicle's upgrade bonuses, applies the preset chosen by the already set flags, aims
	/// the three camera scripts at the vehicle and starts the countdown. The vehicle is not moved,
	/// so it stays where the scene placed it.
	/// </summary>
	public void multiplayermod ()
	{
		arac = PlayerPrefs.GetInt ("arac_no");
		GetComponent<DinamikFriction> ().seviye = 0;
		GetComponent<DinamikFriction> ().baslangic ();

		// Upgrade bonus: each stat gains the sum of three stored tiers whose key ends in the
		// vehicle digit and a tier 0 to 2. For example, arac 2 with upgrade_guc20 = 5,
		// upgrade_guc21 = 3 and upgrade_guc22 missing (read as 0) raises Power by 8. The bonus
		// adds to the current values, so running it twice on one vehicle adds it twice.
		if (arac == 0) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc00") + PlayerPrefs.GetInt ("upgrade_guc01") + PlayerPrefs.GetInt ("upgrade_guc02");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon00") + PlayerPrefs.GetFloat ("upgrade_suspansiyon01") + PlayerPrefs.GetFloat ("upgrade_suspansiyon02");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren00") + PlayerPrefs.GetInt ("upgrade_fren01") + PlayerPrefs.GetInt ("upgrade_fren02");
 			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma00") + PlayerPrefs.GetInt ("upgrade_tutunma01") + PlayerPrefs.GetInt ("upgrade_tutunma02");
		}
		if (arac == 1) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc10") + PlayerPrefs.GetInt ("upgrade_guc11") + PlayerPrefs.GetInt ("upgrade_guc12");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon10") + PlayerPrefs.GetFloat ("upgrade_suspansiyon11") + PlayerPrefs.GetFloat ("upgrade_suspansiyon12");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren10") + PlayerPrefs.GetInt ("upgrade_fren11") + PlayerPrefs.GetInt ("upgrade_fren12");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma10") + PlayerPrefs.GetInt ("upgrade_tutunma11") + PlayerPrefs.GetInt ("upgrade_tutunma12");
		}
		if (arac == 2) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc20") + PlayerPrefs.GetInt ("upgrade_guc21") + PlayerPrefs.GetInt ("upgrade_guc22");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon20") + PlayerPrefs.GetFloat ("upgrade_suspansiyon21") + PlayerPrefs.GetFloat ("upgrade_suspansiyon22");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren20") + PlayerPrefs.GetInt ("upgrade_fren21") + PlayerPrefs.GetInt ("upgrade_fren22");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma20") + PlayerPrefs.GetInt ("upgrade_tutunma21") + PlayerPrefs.GetInt ("upgrade_tutunma22");
		}
		if (arac == 3) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc30") + PlayerPrefs.GetInt ("upgrade_guc31") + PlayerPrefs.GetInt ("upgrade_guc32");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon30") + PlayerPrefs.GetFloat ("upgrade_suspansiyon31") + PlayerPrefs.GetFloat ("upgrade_suspansiyon32");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren30") + PlayerPrefs.GetInt ("upgrade_fren31") + PlayerPrefs.GetInt ("upgrade_fren32");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma30") + PlayerPrefs.GetInt ("upgrade_tutunma31") + PlayerPrefs.GetInt ("upgrade_tutunma32");
		}
		if (arac == 4) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc40") + PlayerPrefs.GetInt ("upgrade_guc41") + PlayerPrefs.GetInt ("upgrade_guc42");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon40") + PlayerPrefs.GetFloat ("upgrade_suspansiyon41") + PlayerPrefs.GetFloat ("upgrade_suspansiyon42");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren40") + PlayerPrefs.GetInt ("upgrade_fren41") + PlayerPrefs.GetInt ("upgrade_fren42");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma40") + PlayerPrefs.GetInt ("upgrade_tutunma41") + PlayerPrefs.GetInt ("upgrade_tutunma42");
		}
		if (arac == 5) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc50") + PlayerPrefs.GetInt ("upgrade_guc51") + PlayerPrefs.GetInt ("upgrade_guc52");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon50") + PlayerPrefs.GetFloat ("upgrade_suspansiyon51") + PlayerPrefs.GetFloat ("upgrade_suspansiyon52");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren50") + PlayerPrefs.GetInt ("upgrade_fren51") + PlayerPrefs.GetInt ("upgrade_fren52");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma50") + PlayerPrefs.GetInt ("upgrade_tutunma51") + PlayerPrefs.GetInt ("upgrade_tutunma52");

		}
		if (arac == 6) {

			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc60") + PlayerPrefs.GetInt ("upgrade_guc61") + PlayerPrefs.GetInt ("upgrade_guc62");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon60") + PlayerPrefs.GetFloat ("upgrade_suspansiyon61") + PlayerPrefs.GetFloat ("upgrade_suspansiyon62");
			arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren60") + PlayerPrefs.GetInt ("upgrade_fren61") + PlayerPrefs.GetInt ("upgrade_fren62");
			GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma60") + PlayerPrefs.GetInt ("upgrade_tutunma61") + PlayerPrefs.GetInt ("upgrade_tutunma62");
		}

		// Preset 0. Unlike the matching block in Start1, this one also activates guneslises. The
		// four preset-0 values must exist in every lighting array.
		if (gunduz && normal_hava) {
			guneslises.SetActive (true);
			sun_light.gameObject.SetActive (true);
			RenderSettings.skybox = sun_sky;
			RenderSettings.fogDensity = fog_density [0];
			RenderSettings.fogColor = fog_color [0];
			RenderSettings.fogMode = fog_mode [0];
			RenderSettings.ambientMode = ambient_mode [0];
			// ambient_mode is compared by its enum name. Skybox mode receives only
			// ambient_intensity; any other mode receives the sky, equator and ground colours
			// instead.
			if (ambient_mode [0].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [0];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [0];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [0];
				RenderSettings.ambientGroundColor = ambientGroundColor [0];
			}

		}
		if (gunduz && yagmurlu_hava) {
			RenderSettings.skybox = rain_sky;
			sun_light.gameObject.SetActive (true);
			RenderSettings.fogColor = fog_color [1];
			rain.gameObject.SetActive (true);
			RenderSettings.fogDensity = fog_density [1];
			RenderSettings.ambientMode = ambient_mode [1];
			RenderSettings.fogMode = fog_mode [1];
			if (ambient_mode [1].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [1];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [1];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [1];
				RenderSettings.ambientGroundColor = ambientGroundColor [1];
			}
		}
		if (gunduz && karli_hava) {
			sun_light.gameObject.SetActive (true);
			RenderSettings.skybox = snow_sky;
			RenderSettings.fogColor = fog_color [2];
			snow.gameObject.SetActive (true);
			RenderSettings.fogDensity = fog_density [2];
			RenderSettings.ambientMode = ambient_mode [2];
			RenderSettings.fogMode = fog_mode [2];
			if (ambient_mode [2].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [2];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [2];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [2];
				RenderSettings.ambientGroundColor = ambientGroundColor [2];
			}
		}
		if (gunduz && sisli_hava) {
			fog_light.gameObject.SetActive (true);
			RenderSettings.skybox = fog_sky;
			RenderSettings.fogColor = fog_color [3];
			RenderSettings.fogDensity = fog_density [3];
			RenderSettings.ambientMode = ambient_mode [3];
			RenderSettings.fogMode = fog_mode [3];
			if (ambient_mode [3].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [3];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [3];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [3];
				RenderSettings.ambientGroundColor = ambientGroundColor [3];
			}
		}
		if (gece && normal_hava) {
			guneslises.SetActive (true);
			night_light.gameObject.SetActive (true);
			RenderSettings.skybox = night_sky;
			RenderSettings.fogDensity = fog_density [4];
			RenderSettings.fogColor = fog_color [4];
			RenderSettings.ambientMode = ambient_mode [4];
			RenderSettings.fogMode = fog_mode [4];
			if (ambient_mode [4].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [4];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [4];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [4];
				RenderSettings.ambientGroundColor = ambientGroundColor [4];
			}

		}
		// Night presets swap the skybox to night_sky and activate the night light of the weather.
		// Rain and snow also activate their effect objects, which Update then keeps near the
		// camera.
		if (gece && yagmurlu_hava) {
			night_rain_light.gameObject.SetActive (true);
			RenderSettings.fogColor = fog_color [5];
			RenderSettings.skybox = night_sky;
			RenderSettings.fogDensity = fog_density [5];
			RenderSettings.ambientMode = ambient_mode [5];
			RenderSettings.fogMode = fog_mode [5];
			rain.gameObject.SetActive (true);
			if (ambient_mode [5].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [5];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [5];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [5];
				RenderSettings.ambientGroundColor = ambientGroundColor [5];
			}
		}
		if (gece && karli_hava) {
			night_snow_light.gameObject.SetActive (true);
			RenderSettings.fogColor = fog_color [6];
			RenderSettings.fogDensity = fog_density [6];
			RenderSettings.ambientMode = ambient_mode [6];
			RenderSettings.fogMode = fog_mode [6];
			RenderSettings.skybox = night_sky;
			snow.gameObject.SetActive (true);
			if (ambient_mode [6].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [6];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [6];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [6];
				RenderSettings.ambientGroundColor = ambientGroundColor [6];
			}
		}
		if (gece && sisli_hava) {
			night_fog_light.gameObject.SetActive (true);
			RenderSettings.skybox = night_sky;
			RenderSettings.fogDensity = fog_density [7];
			RenderSettings.fogColor = fog_color [7];
			RenderSettings.ambientMode = ambient_mode [7];
			RenderSettings.fogMode = fog_mode [7];
			if (ambient_mode [7].ToString () == "Skybox") {
				RenderSettings.ambientIntensity = ambient_intensity [7];
			} else {
				RenderSettings.ambientSkyColor = ambientSkyColor [7];
				RenderSettings.ambientEquatorColor = ambientEquatorColor [7];
				RenderSettings.ambientGroundColor = ambientGroundColor [7];
			}
		}

		// All three camera scripts follow arac_noktalar[arac].parent, one level below the vehicle
		// root.
		GetComponent<bl_CameraOrbit> ().Target = arac_noktalar [arac].parent;
		GetComponent<RCCCamManager>().target=arac_noktalar [arac].parent;
		GetComponent<RCCCarCamera>().playerCar=arac_noktalar [arac].parent;
		// Starts the countdown from 5. The clock starts only when it reaches zero.
		StartCoroutine (geri_sayim (5));


	}
	/// <summary>
	/// Returns to scene index 0 and replaces the current scene.
	/// </summary>
	public void geri ()
	{
		SceneManager.LoadScene (0, LoadSceneMode.Single);
	}
	IEnumerator yuk_bekle()
	{
		yield return new WaitForSeconds (3f);
	}
	/// <summary>
	/// Countdown. Each call waits one second of scaled time, lowers a by one and restarts itself
	/// with the new value. Starting from 5 it shows 4, 3, 2, 1, playing clips 0 to 2 on 3, 2 and 1.
	/// When a reaches 0 it plays clip 3, sets zaman_basladi and hides the panel. A start value of 1
	/// goes straight to the final step after one second.
	/// </summary>
	IEnumerator geri_sayim(int a)
	{
		
		yield return new WaitForSeconds (1.0f);
		a--;
		if (a != 0) {
		if (a == 3) {
				GetComponent<AudioSource> ().clip = aud [0];
				GetComponent<AudioSource> ().Play ();

		}
		if (a == 2) {		
			GetComponent<AudioSource> ().clip = aud [1];
			GetComponent<AudioSource> ().Play ();


		}
		if (a == 1) {
			GetComponent<AudioSource> ().clip = aud [2];
			GetComponent<AudioSource> ().Play ();

		}
			StartCoroutine (geri_sayim (a));
			// The label is written after the next step is scheduled, so it shows the new value for
			// the coming second. Child 1 of panel_geri_sayim must carry a Text.
			panel_geri_sayim.GetChild (1).GetComponent<Text> ().text = a.ToString();
			
		} else {
			GetComponent<AudioSource> ().clip = aud [3];
			GetComponent<AudioSource> ().Play ();
			zaman_basladi = true;
			panel_geri_sayim.gameObject.SetActive (false);
			// oyun_modu 2, 6 and 8 start the counting-up clock, and 4 starts the counting-down
			// clock. Any other mode starts neither, so oyun_zaman stays still.
			if (PlayerPrefs.GetInt ("oyun_modu") == 2) {

				kariyer_zaman = true;
			} else if(PlayerPrefs.GetInt ("oyun_modu") == 4){
				zamana_karsi_zaman = true;
			}
			else if (PlayerPrefs.GetInt ("oyun_modu") == 6) {
				
				kariyer_zaman = true;
			}
			else if (PlayerPrefs.GetInt ("oyun_modu") == 8) {

				kariyer_zaman = true;
			}
		}
	}
	[Header("Tutorial")]
	public GameObject cimler;
	public Transform sagsol1;
	public Transform Benzingt;
	public AsyncOperation don;
	public GameObject Load_panel;
	/// <summary>
	/// 1.5 seconds after the helper has slid in, hides it, shows calistir_pann and stores tutorial
	/// step 3, which Update then waits on.
	/// </summary>
	IEnumerator startengine()
	{
		yield return new WaitForSeconds (1.5f);
		adam_turoial.gameObject.SetActive (false);
		calistir_pann.gameObject.SetActive (true);
		PlayerPrefs.SetInt ("tutorial", 3);
	}
	/// <summary>
	/// Nine seconds after the first tutorial text is set, shows the helper and starts its slide
	/// through adamm.
	/// </summary>
	IEnumerator tutorial1()
	{
		yield return new WaitForSeconds (9.0f);
		adam_turoial.gameObject.SetActive (true);
		adamm ();

	}
	/// <summary>
	/// Starts the helper slide that Update performs while adamdegis is true. During tutorial steps
	/// 1 and 2 it first snaps the helper to y = -179, so the slide always starts from the same
	/// height.
	/// </summary>
	public void adamm()
	{
		if (PlayerPrefs.GetInt ("tutorial") == 1 || PlayerPrefs.GetInt ("tutorial") == 2) {
			adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition.x, -179, 0);
		}
		adamdegis = true;

	}

	/// <summary>
	/// Hides sagsol1 6.5 seconds after step 3 completes. This ends the visible back-and-forth
	/// motion driven by bir and iki.
	/// </summary>
	IEnumerator kapan()
	{
		yield return new WaitForSeconds (6.5f);
		sagsol1.gameObject.SetActive (false);
	}
	/// <summary>
	/// Runs after the kamera steps. It raises the alpha of the four control overlays that step 3
	/// set to 0. Ten seconds later it sets the vehicle's Benzin to 370, sets target2 and benzon,
	/// shows text 1 with the helper sliding in again, and starts benzinkapanadam to hide it four
	/// seconds later.
	/// </summary>
	IEnumerator benzinn()
	{
		gass_pan.GetComponent<Image> ().color = new Color (gass_pan.GetComponent<Image> ().color.r, gass_pan.GetComponent<Image> ().color.g, gass_pan.GetComponent<Image> ().color.b, 255);
		frenn_pan.GetComponent<Image> ().color = new Color (frenn_pan.GetComponent<Image> ().color.r, frenn_pan.GetComponent<Image> ().color.g, frenn_pan.GetComponent<Image> ().color.b, 255);
		sagg_pan.GetComponent<Image> ().color = new Color (sagg_pan.GetComponent<Image> ().color.r, sagg_pan.GetComponent<Image> ().color.g, sagg_pan.GetComponent<Image> ().color.b, 255);
		soll_pan.GetComponent<Image> ().color = new Color (soll_pan.GetComponent<Image> ().color.r, soll_pan.GetComponent<Image> ().color.g, soll_pan.GetComponent<Image> ().color.b, 255);
		yield return new WaitForSeconds (10f);
		arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Benzin = 370;
		target2 = true;
		benzon = true;
		adam_turoial.GetChild (0).GetComponent<Text> ().text = yazilar[1];
		adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition.x, -179, 0);
		adam_turoial.gameObject.SetActive (true);
		adamm ();
		StartCoroutine (benzinkapanadam ());
		Debug.Log ("oqwp");
	}
	IEnumerator benzinkapanadam ()
	{
		yield return new WaitForSeconds (4);
		adam_turoial.gameObject.SetActive (false);
	}
	/// <summary>
	/// After 1.5 seconds shows Benzingt for 1.5 seconds, then sets benzon back to true. Update
	/// restarts this coroutine whenever it sees benzon, so Benzingt blinks on a three-second cycle.
	/// </summary>
	IEnumerator benzinac()
	{
		yield return new WaitForSeconds (1.5f);
		Benzingt.gameObject.SetActive (true);
		yield return new WaitForSeconds (1.5f);
		benzon = true;
		Benzingt.gameObject.SetActive (false);

	}
	/// <summary>
	/// Leaves the tutorial. It stops the camera and HUD updates, resets arac_no to 0, schedules
	/// silinmicek for destruction in 0.2 seconds, hides the vehicle and loads level 0.
	/// </summary>
	public void tutorialbitti()
	{
		su.SetActive (false);
		cam = false;
		bek = false;
		PlayerPrefs.SetInt ("arac_no", 0);
		Destroy (silinmicek.gameObject,0.2f);
		arac_noktalar [arac].parent.parent.gameObject.SetActive (false );
		Application.LoadLevel (0);

	}
	/// <summary>
	/// Shows bitmelikpanel three seconds after the last tutorial step.
	/// </summary>
	IEnumerator bitmepanel()
	{
		yield return new WaitForSeconds (3f);
		bitmelikpanel.gameObject.SetActive (true);
	}
	/// <summary>
	/// Blinks duraklat_panel, 1.5 seconds off and 1.5 seconds on, restarting itself each cycle
	/// while once99 stays true. The first cycle that finds once99 false hides the panel and stops.
	/// Tutorial step 4 clears once99 when kamera reaches 4.
	/// </summary>
	IEnumerator duraklatstart()
	{
		if (once99) {
			duraklat_panel.gameObject.SetActive (false);
			yield return new WaitForSeconds (1.5f);
			duraklat_panel.gameObject.SetActive (true);
			yield return new WaitForSeconds (1.5f);
			StartCoroutine (duraklatstart ());

		} else {
			duraklat_panel.gameObject.SetActive (false);
		}

	}
	/// <summary>
	/// soluk and soluk1 swap bir and iki after one second each, so Update slides sagsol1 back and
	/// forth between x = 291 and x = -7.37. Update starts one of them every frame while its flag is
	/// set, and they all write the same values.
	/// </summary>
	IEnumerator soluk()
	{
		yield return new WaitForSeconds (1f);
		bir = false;
		iki = true;
	}
	IEnumerator soluk1()
	{
		yield return new WaitForSeconds (1f);
		iki = false;
		bir = true;
	}
	/// <summary>
	/// Lets the startengine step fire only once, the first time the helper passes y = 59.
	/// </summary>
	bool degis = true;
	/// <summary>
	/// Gates the gear and speed text in Update. The exit methods clear it before the vehicle is
	/// hidden.
	/// </summary>
	public bool bek = true;
	/// <summary>
	/// Keeps duraklatstart cycling. Start sets it, and tutorial step 4 clears it.
	/// </summary>
	bool once99 = true;
	/// <summary>
	/// While true, Update eases the helper's y toward 60.
	/// </summary>
	bool adamdegis;
	public bool benzon;
	public Transform look;
	public Transform benzingercek;
	public Transform bitmelikpanel;
	bool duraklatbool;
	/// <summary>
	/// Set by benzinn. During tutorial step 5, Update then turns look toward benzingercek every
	/// frame.
	/// </summary>
	bool target2;
	public Transform sagg_pan, soll_pan, gass_pan, frenn_pan, calistir_pann, adam_turoial, duraklat_panel;
	/// <summary>
	/// Starts true and no shown method clears it, so Update runs its tutorial and izle_panel block
	/// every frame.
	/// </summary>
	bool kapali = true;
	/// <summary>
	/// devamm, paraas and hava together choose the reward in the ad listener. devamm true continues
	/// through odul_goster. devamm false with paraas true adds 500 Money. Both false with hava true
	/// restores Benzin. All three false applies the clear-day preset. Every ad button sets all
	/// three before showing an ad.
	/// </summary>
	bool devamm = true;
	bool paraas = true;
	bool hava = true;

	/// <summary>
	/// Navigation arrow. Update looks it up by the nav tag while it is null.
	/// </summary>
	public GameObject nav;
	public Transform hedef;
	public GameObject su;
	/// <summary>
	/// Skip button. It leaves like tutorialbitti, but also shows Load_panel and stores tutorial
	/// step 7 before level 0 loads.
	/// </summary>
	public void skiip()
	{
		Load_panel.SetActive (true);
		su.SetActive (false);
		cam = false;
		bek = false;
		PlayerPrefs.SetInt ("arac_no", 0);
		Destroy (silinmicek.gameObject,0.2f);
		PlayerPrefs.SetInt ("tutorial", 7);
		arac_noktalar [arac].parent.parent.gameObject.SetActive (false );

		Application.LoadLevel (0);

	}
	/// <summary>
	/// Handle of the menu load that anamenux starts.
	/// </summary>
	public AsyncOperation async;
	public GameObject KaybetPanel,KaybetPanelbg;
	public Transform kamera_goster;
	/// <summary>
	/// Enables the tutorial steps in Update. Start sets it only when the tutorial preference reads
	/// 1 at that point; otherwise Update keeps Skip_ hidden.
	/// </summary>
	bool egitim = false;
	bool bir = false;
	bool iki = false;
	bool zaman_yavas = false;
	bool zaman_hiz = false;
	IEnumerator look2()
	{
		yield return new WaitForSeconds (6f);
	
	}



	/// <summary>
	/// Entry point for each scene load. It stores tutorial step 7, sets the time scale to 0.9 and
	/// the frame rate target to 60, and finds the objects tagged ga4, silinmicek and benzo. It
	/// shows or hides cimler from the cim preference and shows Skip_ only when the tutorial
	/// preference is not 7. Start itself calls Start1 only in mode 8.
	/// </summary>
	void Start ()
	{
		PlayerPrefs.SetInt ("tutorial", 7);
		ga4=GameObject.FindGameObjectWithTag("ga4");
		// devam, restart, multi_don and ana_menu also restore 0.9, so WaitForSeconds delays
		// stretch: 5 seconds take about 5.6 real seconds.
		Time.timeScale = 0.9f;
		Application.targetFrameRate = 60;
		// The scene must contain objects tagged silinmicek and benzo, because the transform of
		// each search result is read immediately.
		silinmicek = GameObject.FindGameObjectWithTag ("silinmicek").transform;
		if (PlayerPrefs.GetInt ("tutorial") == 1) {
			PlayerPrefs.SetInt ("arac_no", 6);
			egitim = true;
			StartCoroutine (look2 ());
		}
		// cim 0 hides cimler; any other value, including a missing key, shows it.
		if (PlayerPrefs.GetInt ("cim") == 0) {
			cimler.SetActive (false);
		} else {
			cimler.SetActive (true);
		}


		benzingercek =  GameObject.FindGameObjectWithTag ("benzo").transform;
		once99 = true;

		if (PlayerPrefs.GetInt ("tutorial") != 7) {
			PlayerPrefs.SetInt ("tutorial", 1);
			Skip_.gameObject.SetActive (true);
		} else {
			
			if (look != null) {
				look.GetComponent<MeshRenderer> ().enabled = false;
			}

			Skip_.gameObject.SetActive (false);
		}

		if (PlayerPrefs.GetInt ("oyun_modu") == 8) {
			
			Start1 ();
		}
	}
	/// <summary>
	/// Main session setup. It clears bitis and fills the session fields through levelx, zamanakarsi
	/// or serbestmod according to oyun_modu. For every mode except 8 it then applies upgrades,
	/// spawns the vehicle resting on the ground at Bas_konum[bas_deger], applies the weather preset
	/// and starts the countdown. Finally it sets the camera far plane and aims the RCC camera
	/// scripts at the vehicle.
	/// </summary>
	public void Start1()
	{
		
		Time.timeScale = 0.9f;
		bitis = false;
		if (PlayerPrefs.GetInt ("oyun_modu") == 2) {
			panel_geri_sayim.gameObject.SetActive (true);

			// Seviye 0 plays level 1 without writing the level preference. Values 1 to 35 are
			// stored in level and run that level. Any other value configures no level.
			if (PlayerPrefs.GetInt ("Seviye") == 0) {
				levelx (1);
			}
			for (int i = 1; i < 36; i++) {
				if (PlayerPrefs.GetInt ("Seviye") == i) {
					PlayerPrefs.SetInt ("level", i);
					levelx (i);
				}
			}
		}
		if (PlayerPrefs.GetInt ("oyun_modu") == 4) {
			panel_geri_sayim.gameObject.SetActive (true);
			if (PlayerPrefs.GetInt ("zorluk") == 0) {
				// zorluk 0, 1 and 2 give 500, 300 and 210 seconds. Other values keep oyun_zaman as
				// it was.
				oyun_zaman = 500f;
			} else if(PlayerPrefs.GetInt ("zorluk") == 1) {
				oyun_zaman = 300f;
			}else if (PlayerPrefs.GetInt ("zorluk") == 2) {
				oyun_zaman = 210f;
			}
			zamanakarsi();		
		}
		if (PlayerPrefs.GetInt ("oyun_modu") == 6) {
			panel_geri_sayim.gameObject.SetActive (true);
			serbestmod ();
		}
		// Mode 8 only shows the countdown panel here. It skips upgrades, spawning, weather and the
		// countdown coroutine.
		if (PlayerPrefs.GetInt ("oyun_modu") == 8) {
			
			panel_geri_sayim.gameObject.SetActive (true);

		} else {

			// StartCoroutine does not block, so the spawn code below runs in this same frame.
			StartCoroutine (yuk_bekle ());

			// Runs when ek_dorse is false. The block below handles ek_dorse true with the same
			// steps, so exactly one of them runs per session.
			if (!ek_dorse) {
				if (arac == 0) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc00") + PlayerPrefs.GetInt ("upgrade_guc01") + PlayerPrefs.GetInt ("upgrade_guc02");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon00") + PlayerPrefs.GetFloat ("upgrade_suspansiyon01") + PlayerPrefs.GetFloat ("upgrade_suspansiyon02");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren00") + PlayerPrefs.GetInt ("upgrade_fren01") + PlayerPrefs.GetInt ("upgrade_fren02");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma00") + PlayerPrefs.GetInt ("upgrade_tutunma01") + PlayerPrefs.GetInt ("upgrade_tutunma02");
				}
				if (arac == 1) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc10") + PlayerPrefs.GetInt ("upgrade_guc11") + PlayerPrefs.GetInt ("upgrade_guc12");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon10") + PlayerPrefs.GetFloat ("upgrade_suspansiyon11") + PlayerPrefs.GetFloat ("upgrade_suspansiyon12");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren10") + PlayerPrefs.GetInt ("upgrade_fren11") + PlayerPrefs.GetInt ("upgrade_fren12");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma10") + PlayerPrefs.GetInt ("upgrade_tutunma11") + PlayerPrefs.GetInt ("upgrade_tutunma12");

				}
				if (arac == 2) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc20") + PlayerPrefs.GetInt ("upgrade_guc21") + PlayerPrefs.GetInt ("upgrade_guc22");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon20") + PlayerPrefs.GetFloat ("upgrade_suspansiyon21") + PlayerPrefs.GetFloat ("upgrade_suspansiyon22");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren20") + PlayerPrefs.GetInt ("upgrade_fren21") + PlayerPrefs.GetInt ("upgrade_fren22");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma20") + PlayerPrefs.GetInt ("upgrade_tutunma21") + PlayerPrefs.GetInt ("upgrade_tutunma22");

				}
				if (arac == 3) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc30") + PlayerPrefs.GetInt ("upgrade_guc31") + PlayerPrefs.GetInt ("upgrade_guc32");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon30") + PlayerPrefs.GetFloat ("upgrade_suspansiyon31") + PlayerPrefs.GetFloat ("upgrade_suspansiyon32");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren30") + PlayerPrefs.GetInt ("upgrade_fren31") + PlayerPrefs.GetInt ("upgrade_fren32");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma30") + PlayerPrefs.GetInt ("upgrade_tutunma31") + PlayerPrefs.GetInt ("upgrade_tutunma32");
				}
				if (arac == 4) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc40") + PlayerPrefs.GetInt ("upgrade_guc41") + PlayerPrefs.GetInt ("upgrade_guc42");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon40") + PlayerPrefs.GetFloat ("upgrade_suspansiyon41") + PlayerPrefs.GetFloat ("upgrade_suspansiyon42");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren40") + PlayerPrefs.GetInt ("upgrade_fren41") + PlayerPrefs.GetInt ("upgrade_fren42");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma40") + PlayerPrefs.GetInt ("upgrade_tutunma41") + PlayerPrefs.GetInt ("upgrade_tutunma42");
				}
				if (arac == 5) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc50") + PlayerPrefs.GetInt ("upgrade_guc51") + PlayerPrefs.GetInt ("upgrade_guc52");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon50") + PlayerPrefs.GetFloat ("upgrade_suspansiyon51") + PlayerPrefs.GetFloat ("upgrade_suspansiyon52");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren50") + PlayerPrefs.GetInt ("upgrade_fren51") + PlayerPrefs.GetInt ("upgrade_fren52");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma50") + PlayerPrefs.GetInt ("upgrade_tutunma51") + PlayerPrefs.GetInt ("upgrade_tutunma52");

				}
				if (arac == 6) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc60") + PlayerPrefs.GetInt ("upgrade_guc61") + PlayerPrefs.GetInt ("upgrade_guc62");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon60") + PlayerPrefs.GetFloat ("upgrade_suspansiyon61") + PlayerPrefs.GetFloat ("upgrade_suspansiyon62");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren60") + PlayerPrefs.GetInt ("upgrade_fren61") + PlayerPrefs.GetInt ("upgrade_fren62");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma60") + PlayerPrefs.GetInt ("upgrade_tutunma61") + PlayerPrefs.GetInt ("upgrade_tutunma62");
				}



				// bas_deger 0 runs toward Oyun_bitis_bit through check_bas1 and check_bas2.
				// bas_deger 1 runs toward Oyun_bitis_bas through the check_bit pair. bas_deger
				// must be 0 or 1 because it also indexes Bas_konum below.
				if (bas_deger == 0) {
					Oyun_bitis_bit.SetActive (true);
					Oyun_bitis_bas.SetActive (false);
					check_bas1.SetActive (true);
					check_bas2.SetActive (true);

				}
				if (bas_deger == 1) {
					Oyun_bitis_bit.SetActive (false);
					Oyun_bitis_bas.SetActive (true);
					check_bit1.SetActive (true);
					check_bit2.SetActive (true);

				}


				// Moves this camera object to the vehicle's point before the vehicle itself is
				// placed.
				this.gameObject.transform.position = arac_noktalar [arac].transform.position;
				// Resuming from a saved checkpoint. check is reset to 0 so the next load starts
				// normally, and all four checkpoint markers are hidden. The start marker takes the
				// stored position and a rotation built directly from the stored components
				// check_rotx to check_rotw.
				if (PlayerPrefs.GetInt ("check") == 1) {
					PlayerPrefs.SetInt ("check", 0);
					check_bas1.SetActive (false);
					check_bas2.SetActive (false);
					check_bit1.SetActive (false);
					check_bit2.SetActive (false);


					Bas_konum [bas_deger].transform.position = new Vector3 (PlayerPrefs.GetFloat ("check_posx"), PlayerPrefs.GetFloat ("check_posy"), PlayerPrefs.GetFloat ("check_posz"));
					Bas_konum [bas_deger].transform.rotation = new Quaternion (PlayerPrefs.GetFloat ("check_rotx"), PlayerPrefs.GetFloat ("check_roty"), PlayerPrefs.GetFloat ("check_rotz"), PlayerPrefs.GetFloat ("check_rotw"));

				}
				// Hides the used start marker. The vehicle is then moved onto it, so the wheel
				// rays below start above the spawn ground.
				Bas_konum [bas_deger].gameObject.SetActive (false);
				arac_noktalar [arac].parent.parent.gameObject.transform.position = Bas_konum [bas_deger].transform.position;
				// Ground height under the vehicle. A downward ray from each wheel finds the ground
				// and the highest hit is kept. The -1e10 seed is below any real hit, so the first
				// hit always replaces it.
				float tumTekerlerYuksekligi = -1e10f;
		
				for (int i = 0; i < arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels.Length; i++) {
					Ray tekerRay = new Ray (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels [i].transform.position, new Vector3 (0, -1, 0));
					RaycastHit tekerRayHit;

					if (Physics.Raycast (tekerRay, out tekerRayHit)) {
						if (tekerRayHit.point.y > tumTekerlerYuksekligi) {
							tumTekerlerYuksekligi = tekerRayHit.point.y;

						}
					}
				}
				// Lifts the vehicle clear of the ground: highest hit, plus the height of the root
				// above the first wheel, plus 1.2. For example, hits at 2.5 and 3.0 with the root
				// at 10.0 and Wheels[0] at 9.4 give 3.0 + 0.6 + 1.2 = 4.8.
				float yuz = tumTekerlerYuksekligi + (arac_noktalar [arac].parent.parent.position.y - arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels [0].transform.position.y) + 1.2f;
				arac_noktalar [arac].parent.parent.gameObject.transform.position = new Vector3 (Bas_konum [bas_deger].transform.position.x, yuz, Bas_konum [bas_deger].transform.position.z);

				// Rotation is copied after the height is set, and the vehicle is activated only
				// once it is in its final position.
				arac_noktalar [arac].parent.parent.gameObject.transform.rotation = Bas_konum [bas_deger].transform.rotation;
				arac_noktalar [arac].parent.parent.gameObject.SetActive (true);
				// Links the vehicle to the object named BenzinGst and gives it a Benzin of 320
				// with benzinbit set. GameObject.Find only returns active objects, so BenzinGst
				// must be active at this moment.
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni>().Benzin_gst = GameObject.Find ("BenzinGst").transform;
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Benzin = 320;
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().benzinbit = true;
			}

			// Runs only when ek_dorse is true, which among the levels is level 23, and repeats the
			// steps of the block above.
			if (ek_dorse) {
				if (arac == 0) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc00") + PlayerPrefs.GetInt ("upgrade_guc01") + PlayerPrefs.GetInt ("upgrade_guc02");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon00") + PlayerPrefs.GetFloat ("upgrade_suspansiyon01") + PlayerPrefs.GetFloat ("upgrade_suspansiyon02");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren00") + PlayerPrefs.GetInt ("upgrade_fren01") + PlayerPrefs.GetInt ("upgrade_fren02");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma00") + PlayerPrefs.GetInt ("upgrade_tutunma01") + PlayerPrefs.GetInt ("upgrade_tutunma02");
				}
				if (arac == 1) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc10") + PlayerPrefs.GetInt ("upgrade_guc11") + PlayerPrefs.GetInt ("upgrade_guc12");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon10") + PlayerPrefs.GetFloat ("upgrade_suspansiyon11") + PlayerPrefs.GetFloat ("upgrade_suspansiyon12");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren10") + PlayerPrefs.GetInt ("upgrade_fren11") + PlayerPrefs.GetInt ("upgrade_fren12");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma10") + PlayerPrefs.GetInt ("upgrade_tutunma11") + PlayerPrefs.GetInt ("upgrade_tutunma12");

				}
				if (arac == 2) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc20") + PlayerPrefs.GetInt ("upgrade_guc21") + PlayerPrefs.GetInt ("upgrade_guc22");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon20") + PlayerPrefs.GetFloat ("upgrade_suspansiyon21") + PlayerPrefs.GetFloat ("upgrade_suspansiyon22");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren20") + PlayerPrefs.GetInt ("upgrade_fren21") + PlayerPrefs.GetInt ("upgrade_fren22");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma20") + PlayerPrefs.GetInt ("upgrade_tutunma21") + PlayerPrefs.GetInt ("upgrade_tutunma22");

				}
				if (arac == 3) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc30") + PlayerPrefs.GetInt ("upgrade_guc31") + PlayerPrefs.GetInt ("upgrade_guc32");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon30") + PlayerPrefs.GetFloat ("upgrade_suspansiyon31") + PlayerPrefs.GetFloat ("upgrade_suspansiyon32");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren30") + PlayerPrefs.GetInt ("upgrade_fren31") + PlayerPrefs.GetInt ("upgrade_fren32");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma30") + PlayerPrefs.GetInt ("upgrade_tutunma31") + PlayerPrefs.GetInt ("upgrade_tutunma32");
				}
				if (arac == 4) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc40") + PlayerPrefs.GetInt ("upgrade_guc41") + PlayerPrefs.GetInt ("upgrade_guc42");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon40") + PlayerPrefs.GetFloat ("upgrade_suspansiyon41") + PlayerPrefs.GetFloat ("upgrade_suspansiyon42");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren40") + PlayerPrefs.GetInt ("upgrade_fren41") + PlayerPrefs.GetInt ("upgrade_fren42");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma40") + PlayerPrefs.GetInt ("upgrade_tutunma41") + PlayerPrefs.GetInt ("upgrade_tutunma42");
				}
				if (arac == 5) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc50") + PlayerPrefs.GetInt ("upgrade_guc51") + PlayerPrefs.GetInt ("upgrade_guc52");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon50") + PlayerPrefs.GetFloat ("upgrade_suspansiyon51") + PlayerPrefs.GetFloat ("upgrade_suspansiyon52");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren50") + PlayerPrefs.GetInt ("upgrade_fren51") + PlayerPrefs.GetInt ("upgrade_fren52");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma50") + PlayerPrefs.GetInt ("upgrade_tutunma51") + PlayerPrefs.GetInt ("upgrade_tutunma52");

				}
				if (arac == 6) {
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().Power += PlayerPrefs.GetInt ("upgrade_guc60") + PlayerPrefs.GetInt ("upgrade_guc61") + PlayerPrefs.GetInt ("upgrade_guc62");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().DireksiyonSertligi += PlayerPrefs.GetFloat ("upgrade_suspansiyon60") + PlayerPrefs.GetFloat ("upgrade_suspansiyon61") + PlayerPrefs.GetFloat ("upgrade_suspansiyon62");
					arac_noktalar [arac].parent.parent.gameObject.GetComponent<truckk_yeni> ().FrenSertligi += PlayerPrefs.GetInt ("upgrade_fren60") + PlayerPrefs.GetInt ("upgrade_fren61") + PlayerPrefs.GetInt ("upgrade_fren62");
					GetComponent<DinamikFriction> ().seviye += PlayerPrefs.GetInt ("upgrade_tutunma60") + PlayerPrefs.GetInt ("upgrade_tutunma61") + PlayerPrefs.GetInt ("upgrade_tutunma62");
				}

				if (bas_deger == 0) {
					Oyun_bitis_bit.SetActive (true);
					Oyun_bitis_bas.SetActive (false);
					check_bas1.SetActive (true);
					check_bas2.SetActive (true);

				}
				if (bas_deger == 1) {
					Oyun_bitis_bit.SetActive (false);
					Oyun_bitis_bas.SetActive (true);
					check_bit1.SetActive (true);
					check_bit2.SetActive (true);

				}
				this.gameObject.transform.position = arac_noktalar [arac].transform.position;
				if (PlayerPrefs.GetInt ("check") == 1) {
					PlayerPrefs.SetInt ("check", 0);
					check_bas1.SetActive (false);
					check_bas2.SetActive (false);
					check_bit1.SetActive (false);
					check_bit2.SetActive (false);


					Bas_konum [bas_deger].transform.position = new Vector3 (PlayerPrefs.GetFloat ("check_posx"), PlayerPrefs.GetFloat ("check_posy"), PlayerPrefs.GetFloat ("check_posz"));
					Bas_konum [bas_deger].transform.rotation = new Quaternion (PlayerPrefs.GetFloat ("check_rotx"), PlayerPrefs.GetFloat ("check_roty"), PlayerPrefs.GetFloat ("check_rotz"), PlayerPrefs.GetFloat ("check_rotw"));

				}
				Bas_konum [bas_deger].gameObject.SetActive (false);

				arac_noktalar [arac].parent.parent.gameObject.transform.position = Bas_konum [bas_deger].transform.position;
				float tumTekerlerYuksekligi = -1e10f;

				for (int i = 0; i < arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels.Length; i++) {
					Ray tekerRay = new Ray (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels [i].transform.position, new Vector3 (0, -1, 0));
					RaycastHit tekerRayHit;

					if (Physics.Raycast (tekerRay, out tekerRayHit)) {
						if (tekerRayHit.point.y > tumTekerlerYuksekligi) {
							tumTekerlerYuksekligi = tekerRayHit.point.y;

						}
					}
				}
				float yuz = tumTekerlerYuksekligi + (arac_noktalar [arac].parent.parent.position.y - arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels [0].transform.position.y) + 1.2f;

				arac_noktalar [arac].parent.parent.gameObject.transform.position = new Vector3 (Bas_konum [bas_deger].transform.position.x, yuz, Bas_konum [bas_deger].transform.position.z);
				arac_noktalar [arac].parent.parent.gameObject.transform.rotation = Bas_konum [bas_deger].transform.rotation;
				arac_noktalar [arac].parent.parent.gameObject.SetActive (true);
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni>().Benzin_gst = GameObject.Find ("BenzinGst").transform;
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Benzin = 320;
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().benzinbit = true;


			}

			// Weather preset: the flag pair picks one index 0 to 7 into every lighting array. For
			// example, gece with karli_hava uses index 6, night_snow_light, night_sky and the snow
			// effect.
			if (gunduz && normal_hava) {
				sun_light.gameObject.SetActive (true);
				RenderSettings.skybox = sun_sky;
				RenderSettings.fogDensity = fog_density [0];
				RenderSettings.fogColor = fog_color [0];
				RenderSettings.fogMode = fog_mode [0];
				RenderSettings.ambientMode = ambient_mode [0];
				if (ambient_mode [0].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [0];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [0];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [0];
					RenderSettings.ambientGroundColor = ambientGroundColor [0];
				}
			}
			if (gunduz && yagmurlu_hava) {
				RenderSettings.skybox = rain_sky;
				sun_light.gameObject.SetActive (true);
				RenderSettings.fogColor = fog_color [1];
				rain.gameObject.SetActive (true);
				RenderSettings.fogDensity = fog_density [1];
				RenderSettings.ambientMode = ambient_mode [1];
				RenderSettings.fogMode = fog_mode [1];
				if (ambient_mode [1].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [1];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [1];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [1];
					RenderSettings.ambientGroundColor = ambientGroundColor [1];
				}
			}
			if (gunduz && karli_hava) {
				sun_light.gameObject.SetActive (true);
				RenderSettings.skybox = snow_sky;
				RenderSettings.fogColor = fog_color [2];
				snow.gameObject.SetActive (true);
				RenderSettings.fogDensity = fog_density [2];
				RenderSettings.ambientMode = ambient_mode [2];
				RenderSettings.fogMode = fog_mode [2];
				if (ambient_mode [2].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [2];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [2];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [2];
					RenderSettings.ambientGroundColor = ambientGroundColor [2];
				}
			}
			if (gunduz && sisli_hava) {
				fog_light.gameObject.SetActive (true);
				RenderSettings.skybox = fog_sky;
				RenderSettings.fogColor = fog_color [3];
				RenderSettings.fogDensity = fog_density [3];
				RenderSettings.ambientMode = ambient_mode [3];
				RenderSettings.fogMode = fog_mode [3];
				if (ambient_mode [3].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [3];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [3];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [3];
					RenderSettings.ambientGroundColor = ambientGroundColor [3];
				}
			}
			if (gece && normal_hava) {
				night_light.gameObject.SetActive (true);
				RenderSettings.skybox = night_sky;
				RenderSettings.fogDensity = fog_density [4];
				RenderSettings.fogColor = fog_color [4];
				RenderSettings.ambientMode = ambient_mode [4];
				RenderSettings.fogMode = fog_mode [4];
				if (ambient_mode [4].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [4];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [4];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [4];
					RenderSettings.ambientGroundColor = ambientGroundColor [4];
				}
			
			}
			if (gece && yagmurlu_hava) {
				night_rain_light.gameObject.SetActive (true);
				RenderSettings.fogColor = fog_color [5];
				RenderSettings.skybox = night_sky;
				RenderSettings.fogDensity = fog_density [5];
				RenderSettings.ambientMode = ambient_mode [5];
				RenderSettings.fogMode = fog_mode [5];
				rain.gameObject.SetActive (true);
				if (ambient_mode [5].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [5];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [5];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [5];
					RenderSettings.ambientGroundColor = ambientGroundColor [5];
				}
			}
			if (gece && karli_hava) {
				night_snow_light.gameObject.SetActive (true);
				RenderSettings.fogColor = fog_color [6];
				RenderSettings.fogDensity = fog_density [6];
				RenderSettings.ambientMode = ambient_mode [6];
				RenderSettings.fogMode = fog_mode [6];
				RenderSettings.skybox = night_sky;
				snow.gameObject.SetActive (true);
				if (ambient_mode [6].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [6];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [6];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [6];
					RenderSettings.ambientGroundColor = ambientGroundColor [6];
				}
			}
			if (gece && sisli_hava) {
				night_fog_light.gameObject.SetActive (true);
				RenderSettings.skybox = night_sky;
				RenderSettings.fogDensity = fog_density [7];
				RenderSettings.fogColor = fog_color [7];
				RenderSettings.ambientMode = ambient_mode [7];
				RenderSettings.fogMode = fog_mode [7];
				if (ambient_mode [7].ToString () == "Skybox") {
					RenderSettings.ambientIntensity = ambient_intensity [7];
				} else {
					RenderSettings.ambientSkyColor = ambientSkyColor [7];
					RenderSettings.ambientEquatorColor = ambientEquatorColor [7];
					RenderSettings.ambientGroundColor = ambientGroundColor [7];
				}
			}

			// Five-second countdown. zaman_basladi and the clock are set only when it finishes.
			StartCoroutine (geri_sayim (5));
		}
		// Cached for the button handlers below.
		Oyunmoduu = PlayerPrefs.GetInt ("oyun_modu");

		// kamera_mesafe 0, 1 and 2 set the far clip plane to 50, 70 or 100 units. Other values
		// keep the camera's own setting.
		if (PlayerPrefs.GetInt ("kamera_mesafe") == 0) {
			GetComponent<Camera> ().far = 50;
		} else if (PlayerPrefs.GetInt ("kamera_mesafe") == 1) {
			GetComponent<Camera> ().far = 70;
		} else if (PlayerPrefs.GetInt ("kamera_mesafe") == 2) {
			GetComponent<Camera> ().far = 100;
		}

		// Outside mode 8, izle_panel is shown while the check preference is still 1.
		if (PlayerPrefs.GetInt ("oyun_modu") != 8) {
			if (PlayerPrefs.GetInt ("check") == 1) {

				izle_panel.gameObject.SetActive (true);

			}

		}
		// These targets are set in every mode, including mode 8, which skipped the spawn code.
		GetComponent<RCCCamManager>().target = arac_noktalar [arac].parent;
		GetComponent<RCCCarCamera>().playerCar = arac_noktalar [arac].parent;
	}

	/// <summary>
	/// Per-frame driver. It keeps the navigation arrow aimed and registers the ad listener again.
	/// It also runs the tutorial slides and steps, slides the settings panel, advances the clock,
	/// keeps rain and snow near the camera, and refreshes the gear and speed text.
	/// </summary>
	void Update ()
	{
		// The arrow is searched by tag on every frame until one is found. Once found, it faces
		// hedef, which defaults to Oyun_bitis_bit when no level assigned one.
		if(nav==null){
			nav=GameObject.FindGameObjectWithTag("nav");
		}else{
			if (hedef == null) {
				hedef = Oyun_bitis_bit.transform;
			}
			nav.transform.LookAt (hedef);

		}


		// A fresh listener is built and registered every frame. It reads devamm, paraas and hava
		// only when the ad reports completion, so the ad buttons set those flags before showing an
		// ad.
		Heyzap.HZIncentivizedAd.AdDisplayListener listener = delegate(string adState, string adTag) {  
			if (adState.Equals ("incentivized_result_complete")) {




				if (devamm) {
						GetComponent<odul_goster> ().OdulGoster ();
				}
				if (!devamm && paraas) {
					// Adds 500 to the stored Money balance; a missing Money key reads as 0.
					PlayerPrefs.SetInt ("Money", PlayerPrefs.GetInt ("Money") + 500);
				}
				if (!devamm && !paraas && hava) {
					benzin_doldur_panel.SetActive (false);
					// Restores Benzin to 320 and sets benzinbit and ses, using the same Benzin
					// value as the spawn.
					arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Benzin = 320;
					arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().benzinbit = true;
					arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().ses = true;
				}
				// Clear-day reward. It applies preset 0 and switches off rain, snow and every
				// other light, but leaves the gunduz, gece and weather flags unchanged.
				if (!devamm && !paraas && !hava) {

					sun_light.gameObject.SetActive (true);
					RenderSettings.skybox = sun_sky;
					RenderSettings.fogDensity = fog_density [0];
					RenderSettings.fogColor = fog_color [0];
					RenderSettings.fogMode = fog_mode [0];
					RenderSettings.ambientMode = ambient_mode [0];
					if (ambient_mode [0].ToString () == "Skybox") {
						RenderSettings.ambientIntensity = ambient_intensity [0];
					} else {
						RenderSettings.ambientSkyColor = ambientSkyColor [0];
						RenderSettings.ambientEquatorColor = ambientEquatorColor [0];
						RenderSettings.ambientGroundColor = ambientGroundColor [0];
					}
					rain.gameObject.SetActive (false);
					snow.gameObject.SetActive (false);
					rain_light.SetActive (false);
					snow_light.SetActive (false);
					fog_light.SetActive (false);
					night_light.SetActive (false);
					night_rain_light.SetActive (false);
					night_fog_light.SetActive (false);
					night_snow_light.SetActive (false);
					
				}
			}
		};
		Heyzap.HZIncentivizedAd.SetDisplayListener (listener);

		// Lerp with factor 7 × deltaTime. At 60 fps and time scale 0.9, deltaTime is 0.015, so
		// each frame covers about 10.5% of the remaining distance, easing in rather than landing
		// exactly.
		if (bir) {
			sagsol1.GetComponent<RectTransform> ().anchoredPosition = Vector2.Lerp (sagsol1.transform.GetComponent<RectTransform> ().anchoredPosition, new Vector2 (291f, -1), 7 * Time.deltaTime);
			StartCoroutine (soluk ());

		}
		if (iki) {
			sagsol1.GetComponent<RectTransform> ().anchoredPosition = Vector2.Lerp (sagsol1.transform.GetComponent<RectTransform> ().anchoredPosition, new Vector2 (-7.37f, -1), 7 * Time.deltaTime);
			StartCoroutine (soluk1 ());
		}
		if (kapali) {
			if (duraklatbool) {

				StartCoroutine (duraklatstart ());
				duraklatbool = false;
			}
			if (benzon) {
				StartCoroutine (benzinac ());
				benzon = false;
			}
			// The ease toward 60 only approaches it, so the test uses 59. degis makes startengine
			// fire once.
			if (adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition.y >= 59 && degis) {
				adamdegis = false;
				StartCoroutine (startengine ());
				degis = false;
			}

			if (adamdegis) {
				// Factor 2 × deltaTime moves the helper about 3% of the remaining distance per
				// frame at 60 fps.
				adam_turoial.GetComponent<RectTransform> ().anchoredPosition = Vector3.Lerp (adam_turoial.GetComponent<RectTransform> ().anchoredPosition, new Vector3 (adam_turoial.GetComponent<RectTransform> ().anchoredPosition.x, 60, 0), 2f * Time.deltaTime);


			}
			if (egitim) {
				// Tutorial step 1 → 2: hides calistir_pann, shows text 0 and schedules the helper
				// to appear nine seconds later. The step number lives in PlayerPrefs, so each step
				// runs once and then moves the preference on.
				if (PlayerPrefs.GetInt ("tutorial") == 1) {


					if ((PlayerPrefs.GetInt ("tutorial") == 1) || (PlayerPrefs.GetInt ("tutorial") == 2)) {
						// look and benzingercek are refreshed from the lookad and benzo tags only
						// when look is already assigned.
						if (look != null) {
							look = GameObject.FindGameObjectWithTag ("lookad").transform;
							benzingercek = GameObject.FindGameObjectWithTag ("benzo").transform;
							look.gameObject.SetActive (false);
						}
					}

					calistir_pann.gameObject.SetActive (false);

					adam_turoial.GetChild (0).GetComponent<Text> ().text = yazilar[0];
					StartCoroutine (tutorial1 ());
					PlayerPrefs.SetInt ("tutorial", 2);
				}
				// Step 3 hides the four control overlays by zeroing their alpha and waits until
				// the vehicle's Basla becomes true. Then it shows text 2, starts the pause-panel
				// blinking, slides in the helper and sagsol1, sets bir to begin their motion and
				// stores step 4.
				if (PlayerPrefs.GetInt ("tutorial") == 3) {
					
					gass_pan.GetComponent<Image> ().color = new Color (gass_pan.GetComponent<Image> ().color.r, gass_pan.GetComponent<Image> ().color.g, gass_pan.GetComponent<Image> ().color.b, 0);
					frenn_pan.GetComponent<Image> ().color = new Color (frenn_pan.GetComponent<Image> ().color.r, frenn_pan.GetComponent<Image> ().color.g, frenn_pan.GetComponent<Image> ().color.b, 0);
					sagg_pan.GetComponent<Image> ().color = new Color (sagg_pan.GetComponent<Image> ().color.r, sagg_pan.GetComponent<Image> ().color.g, sagg_pan.GetComponent<Image> ().color.b, 0);
					soll_pan.GetComponent<Image> ().color = new Color (soll_pan.GetComponent<Image> ().color.r, soll_pan.GetComponent<Image> ().color.g, soll_pan.GetComponent<Image> ().color.b, 0);

					if (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Basla) {
						
						adam_turoial.GetChild (0).GetComponent<Text> ().text = yazilar[2];
						duraklat_panel.gameObject.SetActive (true);
						StartCoroutine (duraklatstart ());

						adam_turoial.gameObject.SetActive (true);
						sagsol1.gameObject.SetActive (true);
						adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition.x, -179, 0);
						adamm ();
						bir = true;
						PlayerPrefs.SetInt ("tutorial", 4);


						StartCoroutine (kapan ());


					}

				}
				// Step 4 follows the kamera preference. Values 1 to 3 show texts 3 to 5. Value 4
				// stops the blinking, hides the helper, stores kamera 5 and tutorial 5, and starts
				// benzinn.
				if (PlayerPrefs.GetInt ("tutorial") == 4) {
					if (PlayerPrefs.GetInt ("kamera") == 1) {

						adam_turoial.GetChild (0).GetComponent<Text> ().text = yazilar[3];
						sagsol1.gameObject.SetActive (false);

					}
					if (PlayerPrefs.GetInt ("kamera") == 2) {

						adam_turoial.GetChild (0).GetComponent<Text> ().text = yazilar[4];
					}
					if (PlayerPrefs.GetInt ("kamera") == 3) {
						
						adam_turoial.GetChild (0).GetComponent<Text> ().text =yazilar[5];

					}
					if (PlayerPrefs.GetInt ("kamera") == 4) {
						duraklat_panel.gameObject.SetActive (false);
						duraklat_panel.gameObject.SetActive (false);
						once99 = false;
						adam_turoial.gameObject.SetActive (false);
						adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition = new Vector3 (adam_turoial.transform.GetComponent<RectTransform> ().anchoredPosition.x, -179, 0);

						PlayerPrefs.SetInt ("kamera", 5);
						PlayerPrefs.SetInt ("tutorial", 5);
						StartCoroutine (benzinn ());
					}

				}
				// Step 5 turns look toward benzingercek every frame once benzinn has set target2.
				if (PlayerPrefs.GetInt ("tutorial") == 5) {
					if (target2) {
						if (look != null) {
							Debug.Log ("lookatllookadaad" );
							look.transform.LookAt (benzingercek);
						}
					}

				}
				// Step 6 shows Benzingt, hides the helper, stores step 7 and opens bitmelikpanel
				// three seconds later.
				if (PlayerPrefs.GetInt ("tutorial") == 6) {
					Benzingt.gameObject.SetActive (true);
					adam_turoial.gameObject.SetActive (false);

					PlayerPrefs.SetInt ("tutorial", 7);
					StartCoroutine (bitmepanel ());
				}
			} else {
				Skip_.gameObject.SetActive (false);
			}

			// izle_panel is re-shown every frame while the check preference is 1.
			if (PlayerPrefs.GetInt ("check") == 1 ) {

				izle_panel.gameObject.SetActive (true);

			}

		}
		if (ayar_deg) {
			// MoveTowards at 400 × deltaTime moves panel_ayar 400 units per scaled second and
			// stops exactly at the target.
			panel_ayar.transform.position = Vector3.MoveTowards (panel_ayar.transform.position, inside.position, 400 * Time.deltaTime);
		} else {
			panel_ayar.transform.position = Vector3.MoveTowards (panel_ayar.transform.position, outside.position, 400 * Time.deltaTime);
		}


		if (kariyer_zaman) {
			// Formats oyun_zaman as minutes, seconds and hundredths, padding single digits with a
			// leading 0. For example, 125.5 gives "02", "05" and "50". Minutes above 99 show three
			// digits.
			oyun_zaman += Time.deltaTime;
			if (((int)(oyun_zaman / 60f)).ToString ().Length == 1) {
				panel_dakika.GetComponent<Text> ().text = "0" + ((int)(oyun_zaman / 60f)).ToString ();

			} else {
				panel_dakika.GetComponent<Text> ().text = ((int)(oyun_zaman / 60f)).ToString ();

			}
			if (((int)(oyun_zaman % 60f)).ToString ().Length == 1) {
				panel_saniye.GetComponent<Text> ().text = "0" + ((int)(oyun_zaman % 60f)).ToString ();
			} else {
				panel_saniye.GetComponent<Text> ().text = ((int)(oyun_zaman % 60f)).ToString ();
			}
			if (((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ().Length == 1) {
				panel_salise.GetComponent<Text> ().text = "0" + ((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ();
			} else {
				panel_salise.GetComponent<Text> ().text = ((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ();
			}
		}
		if (zamana_karsi_zaman) {
			// Counting and the lose check happen only while time remains. The frame that takes the
			// clock to 0 or below clamps it to 0, which also stops further updates, so the lose
			// panel opens only once. The panel stays closed if Panel_son is already active.
			if (oyun_zaman > 0) {
				
				oyun_zaman -= Time.deltaTime;
				if (((int)(oyun_zaman / 60f)).ToString ().Length == 1) {
					panel_dakika.GetComponent<Text> ().text = "0" + ((int)(oyun_zaman / 60f)).ToString ();

				} else {
					panel_dakika.GetComponent<Text> ().text = ((int)(oyun_zaman / 60f)).ToString ();

				}
				if (((int)(oyun_zaman % 60f)).ToString ().Length == 1) {
					panel_saniye.GetComponent<Text> ().text =  "0" + ((int)(oyun_zaman % 60f)).ToString ();
				} else {
					panel_saniye.GetComponent<Text> ().text = ((int)(oyun_zaman % 60f)).ToString ();
				}
				if (((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ().Length == 1) {
					panel_salise.GetComponent<Text> ().text =  "0" + ((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ();
				} else {
					panel_salise.GetComponent<Text> ().text = ((int)(100 * (oyun_zaman - (int)(oyun_zaman)))).ToString ();
				}

				if (oyun_zaman <= 0 && !Panel_son.activeSelf) {
					oyun_zaman = 0;
					// ReklamPanel appears only when more than 100 scaled seconds have passed since
					// the Time.time value stored in reklam_time.
					if (Time.time - PlayerPrefs.GetFloat ("reklam_time") > 100f) {
						ReklamPanel.SetActive (true);
					}
					kaybet_panel.gameObject.SetActive (true);
				}

			}
		}
		// Keeps the rain effect 2 units above the camera and the snow effect offset by (-5, +4,
		// -2), so both stay around the view.
		if (rain.gameObject.active) {
			rain.transform.position = new Vector3 (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.x, (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.y) + 2, (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.z));
		}
		if (snow.gameObject.active) {
			snow.transform.position = new Vector3 (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.x - 5, (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.y) + 4, (gameObject.GetComponent<bl_CameraOrbit> ().transform.position.z) - 2);
		}
		// Re-targets the orbit camera every frame while cam is true.
		if (cam) {
			gameObject.GetComponent<bl_CameraOrbit> ().Target = arac_noktalar [arac].parent; 
		}
		if (bek) {
			// currentGear is compared through its string form, so -1 shows R and other gears show
			// their number.
			if (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().currentGear.ToString () == "-1") {
				Panel_vites.GetComponent<Text> ().text = "R";

			} else {
				Panel_vites.GetComponent<Text> ().text = arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().currentGear.ToString ();
			}
			// Speed shown is the first wheel's angular speed × 3.06, truncated. For example, 10
			// rad/s gives "30 KM/H".
			Panel_hiz.GetComponent<Text> ().text = ((int)(arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Wheels [0].GetComponent<Rigidbody> ().angularVelocity.magnitude * 3.06f)).ToString () + " KM/H";

			
		}
	}

	/// <summary>
	/// Freezes time by setting timeScale to 0, unless the loaded scene index is 10, where only the
	/// panels are shown.
	/// </summary>
	public void pause ()
	{
		panel_pause.SetActive (true);
		bg_panel_pause.SetActive (true);
		if (Application.loadedLevel != 10) {
			Time.timeScale = 0;
		}
	}

	/// <summary>
	/// Closes both pause panels and restores the session's 0.9 time scale.
	/// </summary>
	public void devam ()
	{
		bg_panel_pause.SetActive (false);
		panel_pause.SetActive (false);
		Time.timeScale = 0.9f;
	}

	/// <summary>
	/// Leaves to the menu. It stops camera and HUD updates, stores tutorial step 7 and schedules
	/// silinmicek for destruction in 0.2 seconds. It sets cal on the vehicle when Basla is true,
	/// hides the vehicle, restores the 0.9 time scale and loads scene 0 asynchronously.
	/// </summary>
	public void ana_menu ()
	{
		su.SetActive(false);
		cam = false;
		bek = false;
		Destroy (silinmicek.gameObject,0.2f);
		Load_panel.SetActive (true);
		PlayerPrefs.SetInt ("tutorial", 7);

		if (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Basla) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = true;
		}
		arac_noktalar [arac].parent.parent.gameObject.SetActive (false);
	
		Time.timeScale = 0.9f;

		StartCoroutine(anamenux());
	}
	IEnumerator anamenux()
	{
		// Yielding the AsyncOperation waits until the scene load finishes.
		async = SceneManager.LoadSceneAsync (0);
		yield return async;

	}
	/// <summary>
	/// Restores the 0.9 time scale so the menu does not inherit a paused time, then loads scene 0.
	/// </summary>
	public void multi_don ()
	{
		Time.timeScale = 0.9f;
		SceneManager.LoadScene (0);
	}

	/// <summary>
	/// With a saved checkpoint (check is 1) it shows the lose panels instead of reloading.
	/// Otherwise it sets cal when Basla is true, clears drag on the body under the vehicle, hides
	/// the vehicle, stores the current scene index in suankisahne and loads the scene whose index
	/// is stored in Sahne.
	/// </summary>
	public void restart ()
	{
		Time.timeScale = 0.9f;
		if (PlayerPrefs.GetInt ("check") == 1) {
			KaybetPanelbg.SetActive (true);
			KaybetPanel.SetActive (true);

		} else {
			Load_panel.SetActive (true);
			if (arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().Basla) {
				arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = true;
			}
			arac_noktalar [arac].parent.GetComponent<Rigidbody> ().drag = 0;
			arac_noktalar [arac].parent.parent.gameObject.SetActive (false);
			Debug.Log (arac_noktalar [arac].parent.parent);
			Debug.Log ("tamam");

			PlayerPrefs.SetInt ("suankisahne", Application.loadedLevel);
			SceneManager.LoadScene (PlayerPrefs.GetInt("Sahne"),LoadSceneMode.Single);
		}
	}

	//Oyun içi tuşların fonksiyonları Aşağıda
	public void VitesYukselt ()
	{
		// Press handlers set a request flag on the vehicle's truckk_yeni, and the matching Up
		// handlers below clear it, so held controls (gas, fren, sag, sol, cal) each need their
		// Down and Up pair. Both branches of the Oyunmoduu test make the same assignment.
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().vitesArtir = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().vitesArtir = true;

		}
	}

	public void VitesDusur ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().vitesDusur = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().vitesDusur = true;

		}
	}

	public void GasDown ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().gas = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().gas = true;

		}
	}

	public void FrenDown ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().fren = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().fren = true;

		}
	}

	public void SagDown ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sag = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sag = true;

		}
	}

	public void SolDown ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sol = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sol = true;

		}
	}

	/// <summary>
	/// Besides setting cal, hides calistir and activates the first child of the second child of
	/// calistir_panel.
	/// </summary>
	public void CalistirDown ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = true;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = true;

		}
		calistir.SetActive (false);
		calistir_panel.transform.GetChild (1).GetChild (0).gameObject.SetActive (true);
	}

	/// <summary>
	/// HUD panels revealed by Call. Indices 10 and 11 are addressed directly, so the array needs at
	/// least twelve entries.
	/// </summary>
	public GameObject[] paneller;
	public GameObject[] textler;
	/// <summary>
	/// Hile is shown and hidden together with the ayar_deg toggle.
	/// </summary>
	public GameObject Hile;
	public GameObject levha_level3;

	/// <summary>
	/// Reveals the driving HUD. It enables every panel image and text, hides paneller[11] under the
	/// gunduz normal_hava preset, and hides paneller[10] and [11] while the tutorial preference is
	/// not 7. It shows the gear buttons only with vites 1 in modes 4 or 6, shows sol and sag for
	/// kontrol 0 or direksiyon for kontrol 1, and finally hides calistir_panel.
	/// </summary>
	public void Call ()
	{
		for (int i = 0; i < paneller.Length; i++) {
			paneller [i].GetComponent<Image> ().enabled = true;
			if (gunduz && normal_hava) {
				paneller [11].SetActive (false);
			}
			if (PlayerPrefs.GetInt ("tutorial") != 7) {
				paneller [10].SetActive (false);
				paneller [11].SetActive (false);
			}
		}
		for (int i = 0; i < textler.Length; i++) {
			textler [i].GetComponent<Text> ().enabled = true;
		}
		if (PlayerPrefs.GetInt ("vites") == 1) {
			if (PlayerPrefs.GetInt ("oyun_modu") == 4 || PlayerPrefs.GetInt ("oyun_modu") == 6) {
				vitesGeri.SetActive (true);
				vitesIleri.SetActive (true);


			}
		}
		gas.SetActive (true);
		fren.SetActive (true);
		if (PlayerPrefs.GetInt ("kontrol") == 0) {
			sol.SetActive (true);
			sag.SetActive (true);
		}
		if (PlayerPrefs.GetInt ("kontrol") == 1) {
			direksiyon.SetActive (true);
		}

		calistir_panel.SetActive (false);
	}

	public void GasUp ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().gas = false;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().gas = false;

		}
	}

	public void FrenUp ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().fren = false;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().fren = false;

		}
	}

	public void SagUp ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sag = false;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sag = false;

		}
	}

	public void SolUp ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sol = false;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().sol = false;

		}
	}

	public void CalistirUp ()
	{
		if (Oyunmoduu == 8) {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = false;

		} else {
			arac_noktalar [arac].parent.parent.GetComponent<truckk_yeni> ().cal = false;

		}
	}

	/// <summary>
	/// Continue reward. All three flags are set to true, so the listener calls odul_goster. It also
	/// sets emre to 1, runs at full time scale and shows the ad without an availability check.
	/// </summary>
	public void video_izle ()
	{
		paraas = true;
		devamm = true;
		hava = true;
		Time.timeScale = 1;
		GetComponent<odul_goster> ().emre = 1;
		Heyzap.HZIncentivizedAd.Show();
	}

	/// <summary>
	/// Money reward, worth 500 in the listener. It shows an ad when one is ready; otherwise it only
	/// requests one, and the player has to press again once it has loaded.
	/// </summary>
	public void paraaa ()
	{
		paraas = true;
		devamm = false;
		hava = true;
		Time.timeScale = 1;
		if (Heyzap.HZIncentivizedAd.IsAvailable ()) {
			Heyzap.HZIncentivizedAd.Show ();
		} else {
			Heyzap.HZIncentivizedAd.Fetch ();
		}
	}

	/// <summary>
	/// Toggles ayar_deg and Hile together. Update moves panel_ayar according to the new value.
	/// </summary>
	public void ayar ()
	{
		if (!ayar_deg) {
			Hile.SetActive (true);
			ayar_deg = true;

		} else {
			Hile.SetActive (false);
			ayar_deg = false;
		}
	}

	/// <summary>
	/// Benzin reward. With an ad ready, it hides benzin_doldur_panel, resets the fill of that
	/// panel's child 7 image to full and shows the ad. Without one, it requests an ad and shows the
	/// panel's child 6. Both paths restore the 0.9 time scale.
	/// </summary>
	public void benzin_doldur ()
	{
		paraas = false;
		devamm = false;
		hava = true;
		if (Heyzap.HZIncentivizedAd.IsAvailable ()) {
			benzin_doldur_panel.gameObject.SetActive (false);
			benzin_doldur_panel.transform.GetChild (7).GetComponent<Image> ().fillAmount = 1f;
			Heyzap.HZIncentivizedAd.Show ();
			Time.timeScale = 0.9f;
		} else {
			Heyzap.HZIncentivizedAd.Fetch ();
			benzin_doldur_panel.transform.GetChild (6).gameObject.SetActive (true);
			Time.timeScale = 0.9f;
		}
	}

	/// <summary>
	/// Clear-weather reward, with all three flags false. Without a ready ad, it requests one and
	/// shows child 2 of benzin_doldur_panel.
	/// </summary>
	public void hava_degis ()
	{
		paraas = false;
		devamm = false;
		hava = false;
		if (Heyzap.HZIncentivizedAd.IsAvailable ()) {
			Heyzap.HZIncentivizedAd.Show ();
			Time.timeScale = 0.9f;
		} else {
			Heyzap.HZIncentivizedAd.Fetch ();
			benzin_doldur_panel.transform.GetChild (2).gameObject.SetActive (true);
			Time.timeScale = 0.9f;
		}
	}

	enum Araclar
	{
		zulli_traktorlu=0,
		zulli_tomruklar=1,
		zulli_generator=2,
		zulli_konteyner=3,
		zulli_atv=4,
		defender=5,
		atv=6,
		dump=7,
		tractor=8,
		ural_romork=9,
		ural_tomruk=10,
		ural_kirmizi_kasa=11,
		ural_traktor=12,
		ural_atv=13,
		ural_konteyner=14,
		saban=15
	}

	enum Baslangic
	{
		konum_bas, konum_son
	}

	/// <summary>
	/// Its 25 members are numbered 0 to 24, the same range as the dorse values that levelx assigns.
	/// </summary>
	enum Dorseler
	{
		sase_kucuk_varil,sase_kucuk_tupler,sase_kucuk_kirmizi_kasa,sase_kucuk_tel,sase_kucuk_kutular,sase_traktor,sase_yesil,
		sase_tomruk_buyuk_tomruk,sase_tomruk_kucuk_tomruk,sase_arac_tasima_defender,sase_arac_tasima_traktor,sase_arac_tasima_saban,
		sase_kirmizi_tupler,sase_kirmizi_tomruklar,sase_kirmizi_buyuk_tomruk,sase_romork_beton_kutular,sase_romork_arac_tasima,
		sase_romork_teller,sase_romork_buyuk_tomruk,sase_romork_kutular,sase_romork_atv,sase_romork_kirmizi_kutular,
		sase_romork_cimento,sase_romork_kirmizi_dorse,
		kompressor}

	/// <summary>
	/// Its seven members are numbered 0 to 6, which covers the ek_dorses values levelx assigns: 0,
	/// 1, 4, 5 and 6.
	/// </summary>
	enum Ek_dors
	{
		sase_kucuk_varil, sase_kucuk_tupler, sase_kucuk_kirmizi_kasa,
		sase_kucuk_tel, sase_kucuk_kutular,traktor_dorse,generator}
}
