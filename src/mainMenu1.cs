/*
 * Drives a vehicle game's main menu from one MonoBehaviour, with PlayerPrefs as the only store
 * shared with the rest of the game. Start seeds first-run defaults and rebuilds the level map,
 * audio, quality and garage state, and LateUpdate repaints money, gold, vehicle name and stat bars
 * every frame. Public methods toggle panels by activating them and moving them between the inside
 * and outSide anchors, and they set flags that LateUpdate polls. Mode selection is a step machine
 * in Ekran and DevamDegeri, advanced by DevamEtt and unwound by Backk, and it hands the chosen
 * mode to scene build index 2 through the oyun_modu key. The garage cycles Araclar children
 * through Saggg and Solll, filtered by ownership, and its purchase and upgrade methods deduct
 * Money or Gold and write per-truck keys that Upgaredes reads back.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityStandardAssets.ImageEffects;
using System;

/// <summary>
/// Public fields are filled in the inspector. Start dereferences many of them, including
/// kontrol_obje, BuyIt, dil_buton, level_button and the social buttons, so leaving one empty makes
/// the menu fail on load.
/// </summary>
public class mainMenu1 : MonoBehaviour
{
	#region Variables

    /// <summary>
    /// Starts from the stored Seviye. The first-run block forces it to 1, and when any level is
    /// unlocked it becomes the unlocked count plus one. It decides how many level buttons Start
    /// leaves clickable and which map highlight is shown.
    /// </summary>
    int levelNumber;
    /// <summary>
    /// Indexed by levelNumber minus one for levels 1 to 10. Start activates only the entry for the
    /// current level and leaves the others as they are in the scene.
    /// </summary>
    public GameObject[] mapHighLight;

    public GameObject xlmmm;
    public Transform Multiplayerr;
    /// <summary>
    /// Open-state flags that each panel's open method sets and its Back method clears. Of these,
    /// LateUpdate reacts only to satin_alindi, reset_onay and engel. DevamEtt and Pay read garaj.
    /// </summary>
    public bool setting = false;
    public bool controller = false;
    public bool google = false;
    public bool sosyalm = false;
    public bool yardimm = false;
    public bool pay = false;
    public bool advanced = false;
    public bool garaj = false;
    public bool uyari_panel = false;
    public bool satin_alindi = false;
    public bool reset_onay = false;
    public bool engel = false;
    
    /// <summary>
    /// Mode code read by DevamEtt and Backk. The four mode buttons write 0 to 3, the sub-choices
    /// under mode 3 write 30 to 32, and Backk writes -1 when it returns to the mode list.
    /// </summary>
    public float DevamDegeri;
    /// <summary>
    /// Step counter of the mode-selection flow, 0 when nothing is open. DevamEtt raises it and
    /// Backk lowers it, and Garaje and Haritalar call Backk until it is back at 0.
    /// </summary>
    public float Ekran;
    
    public GameObject FaceTwitUtube;
    
    /// <summary>
    /// Garage controls that Fittings, MyTrucks, OtherTrucks and Upgaredes show or hide as a set for
    /// each tab.
    /// </summary>
    public Transform Sagg;
	public Transform Soll;
	public Transform Varsayilann;
	public Transform Bilgilerr;
    public Transform YanMenu;
    public Transform Fitttings;
    public Transform HizliOyun;
    public Transform TurnuvaOyun;
    public Transform ArkadasinlaOyna;

	public Text DevamEt1Baslik;
    public Text DevamEt1Aciklama;
    /// <summary>
    /// Steps of the mode flow. DevamEt is the first step, DevamEt2 serves modes 1 and 2, and
    /// DevamEt3 serves mode 3. Backk closes DevamEt4 and DevamEt5 for choices 31 and 32.
    /// </summary>
    public GameObject DevamEt;
    public GameObject DevamEt2;
    public GameObject DevamEt3;
    public GameObject DevamEt4;
    public GameObject DevamEt5;
    /// <summary>
    /// Garage root. LateUpdate hides testler every frame while this object is active and shows it
    /// otherwise.
    /// </summary>
    public GameObject Garaj;
	public GameObject testler;
	public GameObject Kariyerr;
	/// <summary>
	/// Highlights for the four mode buttons. Kariyer, ZamanaKarsi, SerbestMod and Multiplayer each
	/// leave exactly one of them shown.
	/// </summary>
	public Transform KariyerSec;
    public Transform KariyerSec1;
    public Transform KariyerSec2;
    public Transform KariyerSec3;
    /// <summary>
    /// Anchor points for sliding panels. A panel is shown by moving it to inside.position and
    /// hidden by moving it to outSide.position, usually together with SetActive.
    /// </summary>
    public Transform inside;
    public Transform outSide;
    public Transform Advanced;
    public Transform SettinsPanel;
	public Transform GooglePanel;
	public Transform panel_satin_alindi;
	public Transform bg_panel_satin_alindi;
	public Transform panel_reset_onay;
	public Transform bg_panel_reset_onay;
	public Transform Sosyal_medya;
	public Transform yardim;
	public Transform PayPanel;
    public Transform AdvancedBackroundPanel;
	public Transform bg_panel_engel;
	public Transform panel_engel;
	public Transform gold_panel_satin_al;


    public Transform GoogleBackroundPanel;
    public Transform YardimBackroundPanel;
    public Transform Sosyal_medyaBackroundPanel;
    public Transform SettinsBackroundPanel;
    public Transform ControllerBackroundPanel;
    public Transform PayBackroundPanel;

    /// <summary>
    /// Objects hidden together when the matching audio setting is off, and shown again when it is
    /// turned back on.
    /// </summary>
    public GameObject[] MusicAcilcakKapatilacak;
    public GameObject[] SoundAcilcakKapatilacak;

    public  GameObject musicOn;
    public  GameObject musicOff;
    public  GameObject soundOn;
    public  GameObject soundOff;
    public  Dropdown dr;
    /// <summary>
    /// Labels for Money and Gold. They are refreshed from PlayerPrefs in Start, in LateUpdate, and
    /// after every purchase.
    /// </summary>
    public  Text Para;
    public Text Gold;

    /// <summary>
    /// Cached copies of the Sound and Music keys, where 1 means off and 0 means on. The toggle
    /// methods flip them and write the new value back.
    /// </summary>
    int sound;
    int music;

    /// <summary>
    /// Level map buttons. Start needs at least ten entries and at least one more than the unlocked
    /// count, because it indexes button deg and enables buttons 0 to levelNumber-1.
    /// </summary>
    public Transform[] level_button;

    public Sprite mavi;
    public Sprite sari;
    public Sprite mor;
    public Sprite a_seviye;
    public Sprite b_seviye;
    public Sprite c_seviye;
    public Sprite d_seviye;

    /// <summary>
    /// secili1 to secili10 are the sprites Start gives the current level button for levels 1 to 10.
    /// </summary>
    public Sprite secili;
    public Sprite secili1;
    public Sprite secili2;
    public Sprite secili3;
    public Sprite secili4;
    public Sprite secili5;
    public Sprite secili6;
    public Sprite secili7;
    public Sprite secili8;
    public Sprite secili9;
    public Sprite secili10;
	/// <summary>
	/// Marker under the current level button. Start positions it, and LateUpdate repositions it
	/// every frame.
	/// </summary>
	public Transform secili_alti;
    /// <summary>
    /// Number of unlocked levels counted by Start's lock loop. It is also the index of the button
    /// drawn as the current level.
    /// </summary>
    int deg;
    public Transform[] objeler;


    // socila media

    public Transform face;
    /// <summary>
    /// Social buttons. Once one is claimed, its child 2 is hidden and its child 3 shown; facebook,
    /// twitter and youtubec do this on a click, and Start restores it from the stored flags.
    /// </summary>
    public Transform twit;
    public Transform youtube;

    /// <summary>
    /// Start and end points of the seviye_acildi_fonk animation. The bit transform supplies the
    /// target position, rotation and font size.
    /// </summary>
    public Transform seviye_acildi_bas;
    public Transform seviye_acildi_bit;

    public int kazanilan_para;
    public string imkansiz;
    public GameObject level_yazi;
    public Text denemee;
    /// <summary>
    /// Found by its tag in Start and destroyed by Resetonay 0.2 seconds before the scene reloads.
    /// </summary>
    public Transform silinmicek;

    public GameObject hediye_panel;
    public GameObject hediye_panel_araba;
    /// <summary>
    /// Delays in whole seconds, drawn in Start, for the two gift coroutines.
    /// </summary>
    int hediye;
    int hediye_Araba;
    /// <summary>
    /// Slide speed, in units per second, at which LateUpdate moves the engel panels toward inside.
    /// </summary>
    public float speed;


    public GameObject isim;

    /// <summary>
    /// Header texts that DevamEtt writes into DevamEt2's child 9, the first for mode 1 and the
    /// second for mode 2.
    /// </summary>
    public string üstzamanakarsi;
    public string üstserbestmod;

    /// <summary>
    /// Set when Haritalar opens the Kariyerr map outside the normal flow. Backk and Garaje check it
    /// so they know to close that map.
    /// </summary>
    bool kariyer;

    /// <summary>
    /// Title and description pairs. The four mode buttons copy them into DevamEt1Baslik and
    /// DevamEt1Aciklama.
    /// </summary>
    public string Kariyer_;
    public string Kariyeraciklama_;
	public string ZamanaKarsi_;
	public string ZamanaKarsiAciklama_;
    public string SerbestMod_;
    public string Serbestmodaciklama_;
	public string Multiplayer_;
    public string MultiPlayerAciklama_;

    /// <summary>
    /// MyTrucks shows teker_panel, while OtherTrucks hides both teker_panel and stick_panel.
    /// </summary>
    public GameObject teker_panel;
    public GameObject stick_panel;
	public Text GucTextt;
	public Text SuspantionTextt;
	public Text TutunmaTextt;
	public Text FrenTextt;

	/// <summary>
	/// Price labels for the next upgrade tier of each stat, filled by Upgaredes from the selected
	/// truck's ucret array.
	/// </summary>
	public Text GucParaTextt;
	public Text SuspantionParaTextt;
	public Text TutunmaParaTextt;
	public Text FrenParaTextt;
	// Sag Sol Settin

    [Header("Sag Sol Ayarları")]
	public bool fittin = false;
	/// <summary>
	/// Tab flags. Each tab method sets exactly one of them, and Saggg and Solll read them to decide
	/// which trucks to accept and which buttons to show.
	/// </summary>
	public bool mytruk = false;
	public bool othertruk = false;
	public bool upgred = false;
	

	/// <summary>
	/// Parent whose children are the garage trucks, each carrying a specifications component.
	/// Browsing keeps one child active at a time.
	/// </summary>
	public Transform Araclar;
	public GameObject Locked;
  
	/// <summary>
	/// Index of the Araclar child currently shown in the garage. It keys the Truck, TruckUpgrade
	/// and upgrade prefs and indexes BestOfegemen, so it must stay below that array's seven
	/// entries.
	/// </summary>
	public int SuAnkiDeger;


	public GameObject BuyIt;

	/// <summary>
	/// Stat bars whose RectTransform width LateUpdate animates toward guc_bitis, sus_bitis,
	/// friction_bitis and fren_bitis.
	/// </summary>
	public Transform Guc;
	public Text GucText;

	public Transform Suspensiyon;
	public Text SuspensiyonText;

	public Transform Tutunma;
	public Text TutunmaText;
	
	public Transform Freen;
	public Text FreenText;
	public Vector2 guc_bas;

	/// <summary>
	/// Count of consecutive skipped positions during one Saggg or Solll search, shared by both
	/// methods. Below 9 the search keeps stepping; at 9 it stops and the counter resets to 0.
	/// </summary>
	float Dongusayisi=0f;

	public GameObject nokta;
	public GameObject nokta1;
	public GameObject nokta2;
	public GameObject nokta3;
    public GameObject zemin;
    public GameObject zemin1;
    public GameObject zemin2;
    public GameObject zemin3;
	/// <summary>
	/// Shows the selected truck's specifications money value. Saggg and Solll set it whenever they
	/// accept a truck.
	/// </summary>
	public Text AracFiyati;

    [Header("Optional Choose")]
    public bool gece = true;
    /// <summary>
    /// State of the condition buttons, with their images below. Start resets the stored
    /// zamana_karsi, hava_sart and vites keys on each load, but these fields keep whatever values
    /// they already have.
    /// </summary>
    public bool gunduz;
    public bool gunesli = true;
    public bool yagmurlu;
    public bool karli;
    public bool sisli;
    public bool otomatik = true;
    public bool manuel;
    public bool kolay = true;
    public bool normal;
    public bool zor;

    public GameObject geceİmage;
    public GameObject gunduzİmage;
    public GameObject gunesliİmage;
    public GameObject yagmurluİmage;
    public GameObject karliİmage;
    public GameObject sisliİmage;
    public GameObject otomatikİmage;
    public GameObject manuelİmage;
    public GameObject kolayİmage;
    public GameObject normalİmage;
    public GameObject zorİmage;
    public GameObject GucButonu;

    /// <summary>
    /// Scratch value that holds Money after a deduction in the upgrade purchase methods, before it
    /// is written back.
    /// </summary>
    public int guc_para;

    /// <summary>
    /// Labels whose text is copied into the shortfall message for the pack sizes 10000, 20000,
    /// 70000, 150000 and 750000, in that order.
    /// </summary>
    public GameObject xpon;
    public GameObject xpyirmi;
    public GameObject xpyetmis;
    public GameObject xpyuzel;
    public GameObject xpyediyuz;
    public string cevrilmis;

    public GameObject SuspansiyonButonu;
    public GameObject TutunmaButonu;
    public GameObject FrenButonu;
    public GameObject panel_uyari;
    /// <summary>
    /// Pack size offered in the most recent shortfall message, kept together with the matching
    /// label text in cevrilmis.
    /// </summary>
    int toplam_para;

    /// <summary>
    /// Message fragments set in the inspector. They are joined with numbers into the warning and
    /// purchase panel texts.
    /// </summary>
    public string parayaihtiyacinizvar;
    public string karsiligi;
    public string parasatinalmakistermisiniz;
    public string yada;
    public string altinkarsiliginda;
    public string _altinaihtiyacvar;
    public string _altinaihtiyacvar2;
    public string halatsenibekliyor;
    public string Satinalmakistermisiniz;
    public string halatsenibekliyo2;



    /// controller uzerinde ki gelismis ayar

    public Transform kontrol_obje;

    /// <summary>
    /// Option indices stepped by the arrow methods. kontrol_deg wraps over 0 to 2, anti_deg and
    /// golge over 0 to 3, mesafe over 0 to 2, and particles and titresim over 0 to 1.
    /// </summary>
    int kontrol_deg;
    protected int anti_deg;
    public Transform kontrol_obje_anti;
    protected int golge;
    public Transform kontrol_obje_golge;

    /// <summary>
    /// Option indicator groups. In each group the active child shows the current value, and
    /// kaydet_gelismis reads it back to apply and save the setting.
    /// </summary>
    public Transform kontrol_kamera_mesafe;
    int mesafe;

    public Transform kontrol_kamera_particles;
    int particles;

    public Transform kontrol_kamera_titresim;
    int titresim;

    /// <summary>
    /// Its Dropdown component is set to index 3 by kaydet_gelismis.
    /// </summary>
    public GameObject Dropdown;

    /// <summary>
    /// Index into the dil sprite array. Start loads it from the dil key, and dil_ayari cycles it.
    /// </summary>
    int dil_deg;
    public GameObject dil_buton;
    public Sprite[] dil;
    public Transform hizli_oyun_text;

    /// <summary>
    /// Per-truck flag raised by Saggg and Solll when a truck is reached. LateUpdate consumes it
    /// once to load that truck's stat values as bar targets.
    /// </summary>
    public bool[] BestOfegemen = new bool[7];
    /// <summary>
    /// Target sizes for the four stat bars. Only x changes and y stays 20; Saggg and Solll reset x
    /// to 0 before LateUpdate loads the new values.
    /// </summary>
    public Vector2 guc_bitis = new Vector2(0f, 20f);
    public Vector2 sus_bitis = new Vector2(0f, 20f);
    public Vector2 friction_bitis = new Vector2(0f, 20f);
    public Vector2 fren_bitis = new Vector2(0f, 20f);

    #endregion

    #region Default Functions
    /// <summary>
    /// Only deactivates the engel pair. The engel flag is left as it is, and LateUpdate keeps
    /// moving the pair according to that flag.
    /// </summary>
    public void garaj_donus()
    {
        panel_engel.gameObject.SetActive(false);
        bg_panel_engel.gameObject.SetActive(false);
    }
    /// <summary>
    /// Writes the chosen level to Seviye. The label is updated only for levels 0 to 29 and has no
    /// space, so level 7 shows LEVEL7.
    /// </summary>
    public void level_yukleme(int level)
    {
        Debug.Log("level yukleme");
        for (int i = 0; i < 30; i++)
        {
            if (level == i)
            {
                level_yazi.GetComponent<Text>().text = "LEVEL" + i.ToString();
            }
        }
        PlayerPrefs.SetInt("Seviye", level);
    }
    public void zamana_karsi_yukleme(int zamana)
    {
        PlayerPrefs.SetInt("zamana_karsi_yukleme", zamana);
    }

	/// <summary>
	/// Started by Start when the tutorial key is 0. After three seconds it marks the tutorial as
	/// started, sets oyun_modu to 3 and loads scene build index 2, which leaves the menu.
	/// </summary>
	IEnumerator tutorial(){
		yield return new WaitForSeconds(3f);
      PlayerPrefs.SetInt("tutorial", 1);
      PlayerPrefs.SetInt("oyun_modu", 3);
      SceneManager.LoadScene(2);

	}
	/// <summary>
	/// Hides the pay panel after half a second. It does not clear the pay flag or move the panel.
	/// </summary>
	IEnumerator market()
    {
        yield return new WaitForSeconds(0.5f);
        PayPanel.gameObject.SetActive(false);
    }
	/// <summary>
	/// Waits a seconds, then shows the gift panel and credits 2000 Money at that moment. A scene
	/// change before the delay ends stops the coroutine, so nothing is credited.
	/// </summary>
	IEnumerator hediye_pan(int a)
	{
		yield return new WaitForSeconds(a);
		hediye_panel.SetActive(true);
        PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 2000);
    }
	/// <summary>
	/// After a seconds, shows the car gift panel unless the m4(Clone)Owned key is 1. Nothing is
	/// credited here.
	/// </summary>
	IEnumerator hediye_pan_araba(int a)
	{
		yield return new WaitForSeconds(a);
		if(PlayerPrefs.GetInt("m4(Clone)Owned") != 1)
        {
            hediye_panel_araba.SetActive(true);
        }
	}
	public void hediye_panel_araba_ac()
	{
		hediye_panel_araba.SetActive(true);
	}
	public void hediye_panel_kapat()
	{
		hediye_panel.SetActive(false);
	}
	public void hediye_panel_araba_kapat()
	{
		hediye_panel_araba.SetActive(false);
	}
    
    /// <summary>
    /// Runs once when the menu loads. The order matters: the first-run block must run before the
    /// lock loop and the Saggg and Solll refresh, because both read keys that this block writes.
    /// </summary>
    void Start()
    {
    	// Read before the first-run block, which may overwrite it with 1.
    	levelNumber = PlayerPrefs.GetInt ("Seviye");
    	// Random.Range with int arguments excludes the upper bound. The money gift therefore
    	// arrives 40 to 99 seconds after the menu opens, and the car gift 30 to 69 seconds after.
    	hediye = UnityEngine.Random.Range(40,100);
    	StartCoroutine(hediye_pan(hediye));
		hediye_Araba = UnityEngine.Random.Range(30,70);
		StartCoroutine(hediye_pan_araba(hediye_Araba));
        // At 30 frames per second Time.deltaTime is about 0.033, and the slide and bar animations
        // multiply their speeds by it.
        Application.targetFrameRate = 30;



        // The tagged lookup requires an object tagged silinmicek in the scene; without one, Start
        // throws here.
        PlayerPrefs.SetInt("gecis", 0);
		PlayerPrefs.SetInt("aaaaaa", 1);
        silinmicek = GameObject.FindGameObjectWithTag("silinmicek").transform;
        PlayerPrefs.SetInt("kamerasag", 0);
        // A tutorial value of 0 means the tutorial has not run yet, so the delayed tutorial
        // starts. Otherwise the teksef branch runs only once, because it sets teksef to 1; it
        // forces tutorial to 7 and the selected vehicle to 0.
        if(PlayerPrefs.GetInt("tutorial") == 0)
            		{
            			StartCoroutine(tutorial());
            		}
		else if(PlayerPrefs.GetInt("teksef") == 0)
		{

			PlayerPrefs.SetInt ("tutorial", 7);
			PlayerPrefs.SetInt("arac_no",0);
			PlayerPrefs.SetInt("teksef", 1);

		}


        // Start takes the language index only from the stored dil key; dil_ayari changes only the
        // field and the sprite.
        dil_deg = PlayerPrefs.GetInt("dil");



        

        // kontrol gelismis
        kontrol_deg = PlayerPrefs.GetInt("kontrol");
        // Shows the one child of kontrol_obje that matches the stored control scheme 0, 1 or 2.
        // Any other value leaves all three children as the scene has them.
        if (PlayerPrefs.GetInt("kontrol") == 0)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(true);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);

        }
        if (PlayerPrefs.GetInt("kontrol") == 1)
        {
            kontrol_obje.GetChild(1).gameObject.SetActive(true);
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
        }
        if (PlayerPrefs.GetInt("kontrol") == 2)
        {
            kontrol_obje.GetChild(2).gameObject.SetActive(true);
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
        }









        BuyIt.SetActive(true);
        BuyIt.SetActive(false);
        // The stored dil index must lie inside the dil array; a larger value throws
        // IndexOutOfRangeException here.
        dil_buton.GetComponent<Image>().sprite = dil[PlayerPrefs.GetInt("dil")];
        // Restores normal time on every menu load, whatever time scale was in effect before.
        Time.timeScale = 1;
        // Per-session keys reset on every menu load. zamana_karsi 1, hava_sart 1 and vites 0 match
        // the stored values of the Gunduz, Gunesli and Otomatik buttons.
        PlayerPrefs.SetFloat("reklam_time", 0f);
        PlayerPrefs.SetInt("check", 0);
        PlayerPrefs.SetInt("zamana_karsi", 1);
        PlayerPrefs.SetInt("hava_sart", 1);
        PlayerPrefs.SetInt("vites", 0);
        // durum_bas is 0 only on a first launch or after PlayerPrefs.DeleteAll. This block then
        // seeds the defaults: 5000 Money, no Gold, level 1, the first truck owned and selected,
        // and a Quality tier chosen from the hardware.
        if (PlayerPrefs.GetInt("durum_bas") == 0)
        {
            
            // With more than two cores and over 1700 MB of RAM, tier 2 needs more than 100 MB of
            // video memory and a clock above 1800 MHz; otherwise it is tier 1. With exactly two
            // cores, tier 1 needs over 1700 MB and above 1300 MHz. For example, 4 cores, 3000 MB,
            // 512 MB video at 2000 MHz gives 2, while 2 cores, 2048 MB at 1200 MHz gives 0.
            if (SystemInfo.processorCount > 1)
            {
                if (SystemInfo.processorCount > 2)
                {
                    if (SystemInfo.systemMemorySize > 1700)
                    {
                        if (SystemInfo.graphicsMemorySize > 100 && SystemInfo.processorFrequency > 1800)
                        {
                            PlayerPrefs.SetInt("Quality", 2);
                        }
                        else
                        {
                            PlayerPrefs.SetInt("Quality", 1);
                        }
                    }
                    else
                    {
                        PlayerPrefs.SetInt("Quality", 0);
                    }
                }
                else
                {
                    if (SystemInfo.systemMemorySize > 1700 && SystemInfo.processorFrequency > 1300)
                    {
                        PlayerPrefs.SetInt("Quality", 1);
                    }
                    else
                    {
                        PlayerPrefs.SetInt("Quality", 0);
                    }

                }
            }
            else
            {
                PlayerPrefs.SetInt("Quality", 0);
            }

            PlayerPrefs.SetInt("kamera_mesafe", 2);
            PlayerPrefs.SetInt("Money", 5000);
            PlayerPrefs.SetInt("Gold", 0);
            PlayerPrefs.SetInt("check", 0);


            PlayerPrefs.SetInt("lock", 0);
            PlayerPrefs.SetInt("Seviye", 1);
            // Kept in step with the Seviye value written just above.
            levelNumber = 1;
            PlayerPrefs.SetInt("zorluk", 0);
            PlayerPrefs.SetInt("Titresim", 1);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("durum_bas", 1);
            PlayerPrefs.SetInt("vites", 0);
            PlayerPrefs.SetInt("arac_no", 0);
            // Truck0 set to 1 marks the first Araclar child as owned. Saggg and Solll test this as
            // the TruckN key.
            PlayerPrefs.SetInt("Truck0", 1);
            PlayerPrefs.SetInt("varsayilan", 0);
        }
        // Restores the claimed state of each social button from its stored flag, with child 2
        // hidden and child 3 shown.
        if (PlayerPrefs.GetInt("facebook") == 1)
        {
            face.GetChild(2).gameObject.SetActive(false);
            face.GetChild(3).gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("twitter") == 1)
        {
            twit.GetChild(2).gameObject.SetActive(false);
            twit.GetChild(3).gameObject.SetActive(true);
        }
        if (PlayerPrefs.GetInt("youtube") == 1)
        {
            youtube.GetChild(2).gameObject.SetActive(false);
            youtube.GetChild(3).gameObject.SetActive(true);
        }
        // lock holds the number of unlocked levels. Every button below it loses children 1 to 3,
        // and deg ends at the smaller of lock and 35. With lock 3, buttons 0 to 2 are cleared, deg
        // is 3 and levelNumber is 4.
        for (int i = 0; i < 35; i++) // lock sistemi
        {
            if (PlayerPrefs.GetInt("lock") > i)
            {
                level_button[i].GetChild(1).gameObject.SetActive(false);
                level_button[i].GetChild(2).gameObject.SetActive(false);
                level_button[i].GetChild(3).gameObject.SetActive(false);

                deg++;
				levelNumber = deg+1;
                
            }


        }
        // Button deg is the current level. It first gets a default size, and for levels 1 to 10 it
        // then gets its own sprite, size and map highlight; above 10 it keeps the default size.
        level_button[deg].GetComponent<RectTransform>().sizeDelta = new Vector2(112f, 161f);


		if(levelNumber == 1){
			level_button[deg].GetComponent<Image>().sprite = secili1;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,319f);
			mapHighLight [0].SetActive (true);
		}
		else if(levelNumber == 2){
			level_button[deg].GetComponent<Image>().sprite = secili2;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,454f);
			mapHighLight [1].SetActive (true);
		}
		else if(levelNumber == 3){
			level_button[deg].GetComponent<Image>().sprite = secili3;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,320f);
			mapHighLight [2].SetActive (true);
		}
		else if(levelNumber == 4){
			level_button[deg].GetComponent<Image>().sprite = secili4;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,387f);
			mapHighLight [3].SetActive (true);
		}
		else if(levelNumber == 5){
			level_button[deg].GetComponent<Image>().sprite = secili5;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,445f);
			mapHighLight [4].SetActive (true);
		}
		else if(levelNumber == 6){
			level_button[deg].GetComponent<Image>().sprite = secili6;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,332f);
			mapHighLight [5].SetActive (true);
		}
		else if(levelNumber == 7){
			level_button[deg].GetComponent<Image>().sprite = secili7;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,318f);
			mapHighLight [6].SetActive (true);
		}
		else if(levelNumber == 8){
			level_button[deg].GetComponent<Image>().sprite = secili8;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,332f);
			mapHighLight [7].SetActive (true);
		}
		else if(levelNumber == 9){
			level_button[deg].GetComponent<Image>().sprite = secili9;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,321f);
			mapHighLight [8].SetActive (true);
		}
		else if(levelNumber == 10){
			level_button[deg].GetComponent<Image>().sprite = secili10;
			level_button[deg].GetComponent<RectTransform> ().sizeDelta = new Vector2(79f,330f);
			mapHighLight [9].SetActive (true);
		}

        // All four children of the current button are hidden, whereas the unlocked buttons above
        // keep their child 0.
        level_button[deg].GetChild(0).gameObject.SetActive(false);
        level_button[deg].GetChild(1).gameObject.SetActive(false);
        level_button[deg].GetChild(2).gameObject.SetActive(false);
        level_button[deg].GetChild(3).gameObject.SetActive(false);
        // The first ten buttons have their Button component disabled, then buttons 0 to
        // levelNumber-1 are enabled again. With levelNumber 4, the first four are clickable; a
        // levelNumber larger than the array throws.
        for (int i = 0; i < 10; i++)
        {
            level_button[i].gameObject.GetComponent<Button>().enabled = false;
        }
        for (int i = 0; i < levelNumber; i++)
        {
            level_button[i].gameObject.GetComponent<Button>().enabled = true;
        }
        // Sets the Money label from the stored value.
        Para.text = PlayerPrefs.GetInt("Money").ToString();
       
        // A stored value of 1 means off. Sound off mutes the AudioListener globally, while music
        // off only hides its object group and swaps the icons.
        sound = PlayerPrefs.GetInt("Sound");
        music = PlayerPrefs.GetInt("Music");

        // The stored tier drives both the dropdown display and the active quality level.
        int du = PlayerPrefs.GetInt("Quality");
        dr.value = du;
        QualitySettings.SetQualityLevel(du);


        if (sound == 1)
        {
            AudioListener.volume = 0f;
            for (int i = 0; i <SoundAcilcakKapatilacak.Length ; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(false);
            }
            soundOn.SetActive(false);
            soundOff.SetActive(true);
        }
        if (music == 1)
        {
            
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(false);
            }
            musicOn.SetActive(false);
            musicOff.SetActive(true);
        }

        
		// The stored default truck becomes the selection. Saggg then Solll step forward and back,
		// so the view lands on a truck the current tab accepts and the price, default button and
		// stat bars are refreshed.
		SuAnkiDeger = PlayerPrefs.GetInt ("varsayilan");
        Saggg();
        Solll();
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();


        // Seviye is rewritten as the unlocked count plus one, whatever was stored. The marker is
        // placed 90 units below that button; with lock 3 it sits under button 3.
        PlayerPrefs.SetInt("Seviye", PlayerPrefs.GetInt("lock")+1);
		secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2 (level_button [PlayerPrefs.GetInt ("Seviye")-1].GetComponent<RectTransform>().anchoredPosition.x, level_button [PlayerPrefs.GetInt ("Seviye")-1].GetComponent<RectTransform>().anchoredPosition.y-90f);
        level_yazi.GetComponent<Text>().text = "LEVEL" + (PlayerPrefs.GetInt("Seviye")).ToString();

    }


    IEnumerator yazilarr()
    {
        yield return new WaitForSeconds(1.5f);

    }
	/// <summary>
	/// Polls flags and PlayerPrefs every frame after Update instead of reacting to events, so a
	/// value written by any method shows up within one frame.
	/// </summary>
	void LateUpdate () 
	{

		// Hides testler while the garage is active and shows it otherwise.
		if(Garaj.activeSelf)
		{
			testler.SetActive (false);
		}
		else
		{
			testler.SetActive (true);
		}



		// The name comes from whichever of the first seven Araclar children is active. If several
		// are active, the last one checked wins; if none is, the text stays unchanged.
		if (Araclar.GetChild(0).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "K-az jeep";
		}
		if (Araclar.GetChild(1).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "S-Land Gunboat";
		}
		if (Araclar.GetChild(2).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "Land Launcher";
		}
		if (Araclar.GetChild(3).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "Land diva";
		}
		if (Araclar.GetChild(4).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "Sk5 jeep";
		}
		if (Araclar.GetChild(5).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "Ground Leopar";
		}
		if (Araclar.GetChild(6).gameObject.activeSelf) {
			isim.GetComponent<Text> ().text = "Pietra";
		}
		// The marker is placed 60 units left of and 90 below the button at Seviye minus one.
		// Seviye 0 uses button 0, and a negative Seviye moves nothing.
		if (PlayerPrefs.GetInt ("Seviye") > 0) {
			if (deg == PlayerPrefs.GetInt ("Seviye") - 1) {
				secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2 (level_button [PlayerPrefs.GetInt ("Seviye")-1].GetComponent<RectTransform>().anchoredPosition.x-60f, level_button [PlayerPrefs.GetInt ("Seviye")-1].GetComponent<RectTransform>().anchoredPosition.y-90f);
			} else {
				secili_alti.GetComponent<RectTransform> ().anchoredPosition = new Vector2 (level_button [PlayerPrefs.GetInt ("Seviye") - 1].GetComponent<RectTransform> ().anchoredPosition.x - 60f, level_button [PlayerPrefs.GetInt ("Seviye") - 1].GetComponent<RectTransform> ().anchoredPosition.y - 90f);
			}
		}else if(PlayerPrefs.GetInt ("Seviye") == 0){
			secili_alti.GetComponent<RectTransform>().anchoredPosition = new Vector2 (level_button [0].GetComponent<RectTransform>().anchoredPosition.x-60f, level_button [0].GetComponent<RectTransform>().anchoredPosition.y-90f);
		
		}
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();

        // aracların ozellikleri yukariya dogru artar

        if(BestOfegemen[SuAnkiDeger]) // all upgard
		{
            // When a selection has just changed, the selected truck's specifications power,
            // suspantion, friction and fren values become the bar targets once. The flag is then
            // cleared so they are not reloaded every frame.
            guc_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().power,20f);
            sus_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().suspantion,20f);
            friction_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().friction,20f);
            fren_bitis = new Vector2(Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().fren,20f);
            BestOfegemen[SuAnkiDeger] = false;
        }
        // Bars grow or shrink at 50 units of width per second until each matches its target. At 30
        // fps a bar going from 40 to 100 moves about 1.7 units per frame and arrives in roughly
        // 1.2 seconds.
        if (Guc.GetComponent<RectTransform>().sizeDelta.x != guc_bitis.x || Suspensiyon.GetComponent<RectTransform>().sizeDelta.x != sus_bitis.x || Tutunma.GetComponent<RectTransform>().sizeDelta.x != friction_bitis.x || Freen.GetComponent<RectTransform>().sizeDelta.x != fren_bitis.x)
        {
            Guc.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Guc.GetComponent<RectTransform>().sizeDelta, guc_bitis, Time.deltaTime * 50f);
            Suspensiyon.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Suspensiyon.GetComponent<RectTransform>().sizeDelta, sus_bitis, Time.deltaTime * 50f);
            Tutunma.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Tutunma.GetComponent<RectTransform>().sizeDelta, friction_bitis, Time.deltaTime * 50f);
            Freen.GetComponent<RectTransform>().sizeDelta = Vector2.MoveTowards(Freen.GetComponent<RectTransform>().sizeDelta, fren_bitis, Time.deltaTime * 50f);
        }

        // The first step of the flow is hidden whenever DevamEt2 is showing.
        if (DevamEt2.activeSelf)
        {
            DevamEt.SetActive(false);
        }
        // The purchase backdrop follows satin_alindi every frame. The reset backdrop is only ever
        // activated here; OnayBack moves it off-screen rather than deactivating it.
        if (satin_alindi)
        {
            bg_panel_satin_alindi.gameObject.SetActive(true);

        }
        else
        {
            bg_panel_satin_alindi.gameObject.SetActive(false);
        }
        if (reset_onay)
        {
            bg_panel_reset_onay.gameObject.SetActive(true);
        }
        else
        {

        }


        // The engel pair slides toward inside at the inspector speed, and back toward outSide at a
        // fixed 1500 units per second.
        if (engel)
        {
            bg_panel_engel.transform.position = Vector3.MoveTowards(bg_panel_engel.transform.position, inside.position, speed * Time.deltaTime);
            panel_engel.transform.position = Vector3.MoveTowards(panel_engel.transform.position, inside.position, speed * Time.deltaTime);

        }
        else
        {
            bg_panel_engel.transform.position = Vector3.MoveTowards(bg_panel_engel.transform.position, outSide.position, 1500 * Time.deltaTime);
            panel_engel.transform.position = Vector3.MoveTowards(panel_engel.transform.position, outSide.position, 1500 * Time.deltaTime);
        }




        Para.text = PlayerPrefs.GetInt("Money").ToString();
    }

	/// <summary>
	/// garaj is cleared before DevamEtt is called, because DevamEtt's first step runs only when the
	/// garage is not marked open.
	/// </summary>
	public void GarajeDevamEt()
	{
		Garaj.SetActive (false);
		garaj = false;
		DevamEtt ();
	}

    /// <summary>
    /// Opening the garage hides the social bar and every other panel pair. It then unwinds the mode
    /// flow with Backk until Ekran reaches 0, so the flow restarts from its first step afterwards.
    /// </summary>
    public void Garaje()
    {
		if (kariyer) {
			Kariyerr.SetActive (false);
			kariyer = false;
		}
        FaceTwitUtube.SetActive(false);
        Garaj.SetActive(true);
        garaj = true;
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        // Each Backk call lowers Ekran by at least one while it is 1 or more, so from a
        // whole-number step this loop ends at 0.
        while(Ekran != 0)
        {
            Backk();
        }
        
    }
    public void GarajeBack()
    {
        FaceTwitUtube.SetActive(true);
        Garaj.SetActive(false);
        garaj = false;
    }
    /// <summary>
    /// Every open method follows one pattern: activate its own panel and backdrop, deactivate every
    /// other pair and the garage, move its panel to inside and set its flag. Its Back method
    /// deactivates the pair, moves the panel to outSide and clears the flag.
    /// </summary>
    public void Settings()
    {
        SettinsBackroundPanel.gameObject.SetActive(true);
        SettinsPanel.gameObject.SetActive(true);

        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        SettinsPanel.position = inside.position;
        setting=true;
    }
    public void GooglePlay()
    {
        GoogleBackroundPanel.gameObject.SetActive(true);
        GooglePanel.gameObject.SetActive(true);

        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        GooglePanel.position = inside.position;
        google = true;
    }
    public void Sosyal()
    {
        Sosyal_medyaBackroundPanel.gameObject.SetActive(true);
        Sosyal_medya.gameObject.SetActive(true);

        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);

        Sosyal_medya.position = inside.position;
        sosyalm = true;
    }
    public void SosyalBack()
    {
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        Sosyal_medya.position = outSide.position;
        sosyalm = false;
    }
    public void UyariBack(){
         panel_uyari.gameObject.SetActive(false);
        panel_uyari.transform.position = outSide.position;
        uyari_panel = false;
    }
	/// <summary>
	/// Cancels the reset confirmation. Only the front panel is deactivated, while both panels are
	/// moved to outSide.
	/// </summary>
	public void OnayBack(){
		panel_reset_onay.gameObject.SetActive(false);
    	bg_panel_reset_onay.transform.position = outSide.position;
		panel_reset_onay.transform.position = outSide.position;
		reset_onay=false;
	}
	/// <summary>
	/// Erases every PlayerPrefs key, so on the reload durum_bas and tutorial read 0 and Start seeds
	/// first-run defaults and starts the tutorial again. The tagged silinmicek object is destroyed
	/// 0.2 seconds later, and the current scene is reloaded by its build index.
	/// </summary>
	public void Resetonay(){
        PlayerPrefs.DeleteAll();

		panel_reset_onay.gameObject.SetActive(false);
    	bg_panel_reset_onay.transform.position = outSide.position;
        panel_reset_onay.transform.position = outSide.position;

        reset_onay=false;
		Destroy (silinmicek.gameObject, 0.2f);
		SceneManager.LoadScene (Application.loadedLevel);
	}
    public void Yardim()
    {
        YardimBackroundPanel.gameObject.SetActive(true);
        yardim.gameObject.SetActive(true);

        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        PayBackroundPanel.gameObject.SetActive(false);
        PayPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false);
        Garaj.SetActive(false);
        yardim.position = inside.position;
        yardimm = true;
    }
    public void YardimBack()
    {
        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        yardim.position = outSide.position;
        yardimm = false;
    }
    /// <summary>
    /// Unlike the other panels, opening pay from the garage goes through GarajeBack, which also
    /// restores the social bar.
    /// </summary>
    public void Pay()
    {
		if (garaj) {
			GarajeBack ();
		}
        PayBackroundPanel.gameObject.SetActive(true);
        PayPanel.gameObject.SetActive(true);

        YardimBackroundPanel.gameObject.SetActive(false);
        yardim.gameObject.SetActive(false);
        Sosyal_medyaBackroundPanel.gameObject.SetActive(false);
        Sosyal_medya.gameObject.SetActive(false);
        GoogleBackroundPanel.gameObject.SetActive(false);
        GooglePanel.gameObject.SetActive(false);
        SettinsBackroundPanel.gameObject.SetActive(false);
        SettinsPanel.gameObject.SetActive(false);
        AdvancedBackroundPanel.gameObject.SetActive(false);
        Advanced.gameObject.SetActive(false); 
		Garaj.SetActive(false);
        PayPanel.position = inside.position;
        pay=true;
    }
  public void SettingsBack()
  {
      SettinsBackroundPanel.gameObject.SetActive(false);
		SettinsPanel.gameObject.SetActive(false);
      SettinsPanel.position = outSide.position;
      setting = false;
  }
  public void GoogleBack()
    {
        GoogleBackroundPanel.gameObject.SetActive(false);
		GooglePanel.gameObject.SetActive(false);
        GooglePanel.position = outSide.position;
        google = false;
    }
  public void PayBack()
    {
        PayBackroundPanel.gameObject.SetActive(false);
		PayPanel.gameObject.SetActive(false);
        PayPanel.position = outSide.position;
        pay = false;
    }
  public void AdvancedBack()
    {
        AdvancedBackroundPanel.gameObject.SetActive(false);
		Advanced.gameObject.SetActive(false);
        Advanced.position = outSide.position;
        advanced = false;
    }
  public void SatinalindiBack()
    {
		panel_satin_alindi.gameObject.SetActive(false);
    	bg_panel_satin_alindi.transform.position = outSide.position;
        panel_satin_alindi.transform.position = outSide.position;
        satin_alindi = false;
    }
  /// <summary>
  /// Sets the advanced panel's option indicators before opening it. Tiers 0 to 2 of the stored
  /// Quality pick fixed indicator positions, and only tier 3 reads each option from its own key.
  /// The index fields used by the arrow methods are not changed here.
  /// </summary>
  public void Advancced()
    {  // kontroller
        // Tier 0 shows child 0 for anti-aliasing, shadow, distance and particles but child 1 for
        // vibration. It leaves the control indicator as Start set it.
        if (PlayerPrefs.GetInt("Quality") == 0)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(true); // anti
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(true); // golge
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false); // golge
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true); // kamera_mesafe
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true); // kamera_particles
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true); // kamera_titresim
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false); // kamera_mesafe
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false); // kamera_particles
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false); // kamera_titresim
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false); // kamera_mesafe
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false); // golge
        }
        // Tier 1 shows the control scheme from kontrol and child 1 of every other group.
        if (PlayerPrefs.GetInt("Quality") == 1)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);

            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
            }
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false); // golge
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false); // kamera_mesafe
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(true); // anti
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(true); // golge
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true); // kamera_mesafe
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true); // kamera_particles
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false); // kamera_particles
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true); // kamera_titresim
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false); // kamera_titresim
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false); // kamera_mesafe
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false); // golge
        }
        // Tier 2 shows the highest anti-aliasing and shadow children, distance child 2, and child
        // 1 for particles and vibration.
        if (PlayerPrefs.GetInt("Quality") == 2)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);

            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
            }
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(true); // anti
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(true); // golge
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true); // kamera_mesafe
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false); // kamera_mesafe
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false); // kamera_mesafe
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true); // kamera_particles
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false); // kamera_particles
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true); // kamera_titresim
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false); // kamera_titresim
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false); // anti
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false); // anti
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false); // golge
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false); // golge
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
        }
        // Tier 3 is the tier kaydet_gelismis writes when the highest shadow child is active. Each
        // group here shows the child whose index matches its stored key; a value outside a group's
        // range leaves that group unchanged.
        if (PlayerPrefs.GetInt("Quality") == 3)
        {
            if (PlayerPrefs.GetInt("kontrol") == 0)
            {
                kontrol_obje.GetChild(0).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);

            }
            if (PlayerPrefs.GetInt("kontrol") == 1)
            {
                kontrol_obje.GetChild(1).gameObject.SetActive(true);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
                kontrol_obje.GetChild(2).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("kontrol") == 2)
            {
                kontrol_obje.GetChild(2).gameObject.SetActive(true);
                kontrol_obje.GetChild(1).gameObject.SetActive(false);
                kontrol_obje.GetChild(0).gameObject.SetActive(false);
            }
            if (PlayerPrefs.GetInt("anti") == 0)
            {
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(true); // anti
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false); // anti
            }
            if (PlayerPrefs.GetInt("anti") == 1)
            {
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(true); // anti
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false); // anti
            }
            if (PlayerPrefs.GetInt("anti") == 2)
            {
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(true); // anti
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(false); // anti
            }
            if (PlayerPrefs.GetInt("anti") == 3)
            {
                kontrol_obje_anti.GetChild(3).gameObject.SetActive(true); // anti
                kontrol_obje_anti.GetChild(1).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(2).gameObject.SetActive(false); // anti
                kontrol_obje_anti.GetChild(0).gameObject.SetActive(false); // anti
            }
            if (PlayerPrefs.GetInt("golge") == 0)
            {
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(true); // golge
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false); // golge
            }
            if (PlayerPrefs.GetInt("golge") == 1)
            {
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(true); // golge
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false); // golge
            }
            if (PlayerPrefs.GetInt("golge") == 2)
            {
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(true); // golge
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(false); // golge
            }
            if (PlayerPrefs.GetInt("golge") == 3)
            {
                kontrol_obje_golge.GetChild(3).gameObject.SetActive(true); // golge
                kontrol_obje_golge.GetChild(1).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(2).gameObject.SetActive(false); // golge
                kontrol_obje_golge.GetChild(0).gameObject.SetActive(false); // golge
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 0)
            {
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false); // kamera_mesafe
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 1)
            {
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false); // kamera_mesafe
            }
            if (PlayerPrefs.GetInt("kamera_mesafe") == 2)
            {
                kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false); // kamera_mesafe
                kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false); // kamera_mesafe
            }
            if (PlayerPrefs.GetInt("Particles") == 0)
            {
                kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true); // kamera_particles
                kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false); // kamera_particles
            }
            if (PlayerPrefs.GetInt("Particles") == 1)
            {
                kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true); // kamera_particles
                kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false); // kamera_particles
            }
            if (PlayerPrefs.GetInt("Titresim") == 0)
            {
                kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true); // kamera_titresim
                kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false); // kamera_titresim
            }
            if (PlayerPrefs.GetInt("Titresim") == 1)
            {
                kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true); // kamera_titresim
                kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false); // kamera_titresim
            }
        }
        


        AdvancedBackroundPanel.gameObject.SetActive(true);
        Advanced.gameObject.SetActive(true);

        Advanced.position = inside.position;
        advanced=true;
    }

    /// <summary>
    /// Advances the mode flow by one or more steps per call. The checks are separate if statements
    /// run in order on the updated Ekran, so a later check can fire in the same call. With
    /// DevamDegeri 0, one call goes from 0 to 3 and opens Kariyerr, and the next call loads the
    /// level; with 1, the first call ends at 2 showing DevamEt2, and the second loads scene 2 with
    /// oyun_modu 3.
    /// </summary>
    public void DevamEtt()
    {
		// The first step opens DevamEt only when the garage is not marked open. With garaj true
		// and Ekran 0, nothing in this method fires.
		if (Ekran == 0 && !garaj)
        {
            DevamEt.gameObject.SetActive(true);
            Ekran++;
        }
		if (Ekran == 1 && DevamDegeri == 0)
        {
            Kariyerr.SetActive(true);
            Ekran++;
    }
		// Modes 1 and 2 share DevamEt2. Mode 1 shows its children 6 and 7 and writes
		// üstzamanakarsi into child 9; mode 2 hides 6 and 7 and writes üstserbestmod.
		if (Ekran == 1 && DevamDegeri == 1)
        {
			DevamEt2.transform.GetChild (6).gameObject.SetActive (true);
			DevamEt2.transform.GetChild (7).gameObject.SetActive (true);
			DevamEt2.transform.GetChild (9).GetComponent<Text> ().text = üstzamanakarsi;

            DevamEt2.gameObject.SetActive(true);
            Ekran++;
        }
		else if (Ekran == 2 && DevamDegeri == 1)
        {
        	PlayerPrefs.SetInt ("oyun_modu", 3);
    		SceneManager.LoadScene (2);
            Ekran++;
        }
		else if (Ekran == 3 && DevamDegeri == 1)
        {
          
        }
		// Mode 2 reaches 3 in the same call that shows DevamEt2, so its next call goes straight to
		// loading scene 2 with oyun_modu 5.
		if (Ekran == 1 && DevamDegeri == 2)
        {
            DevamEt2.gameObject.SetActive(true);
			DevamEt2.transform.GetChild (6).gameObject.SetActive (false);
			DevamEt2.transform.GetChild (7).gameObject.SetActive (false);
			DevamEt2.transform.GetChild (9).GetComponent<Text> ().text = üstserbestmod;
			Ekran++;
        }
		if (Ekran == 2 && DevamDegeri == 2)
        {
			Ekran++;
		} else if (Ekran == 3 && DevamDegeri == 2)
        {
        	PlayerPrefs.SetInt ("oyun_modu", 5);
			SceneManager.LoadScene (2);
        } 
		// Mode 3 writes oyun_modu 8 at once, shows DevamEt3, and puts a random number from 500 to
		// 852 into the hizli_oyun_text label. The sub-choices then change DevamDegeri to 30, 31 or
		// 32.
		if (Ekran == 1 && DevamDegeri == 3)
		{
			PlayerPrefs.SetInt ("oyun_modu", 8);
			hizli_oyun_text.GetComponent<Text>().text = UnityEngine.Random.Range(500,853).ToString();
			DevamEt3.gameObject.SetActive(true);
			Ekran++;

		} 
		if (Ekran == 2 && DevamDegeri == 31)
		{
 
 		} 
 		if(Ekran == 2 && DevamDegeri == 32)
 		{
 		} 
		// Mode 0 loads scene 2 with oyun_modu 1 only when Seviye is between 0 and 35. For any
		// other value the call does nothing and Ekran stays at 3.
		if (Ekran == 2 && DevamDegeri == 0)
        {
            Ekran++;
        } else if (Ekran == 3 && DevamDegeri == 0)
        {
        	PlayerPrefs.SetInt ("oyun_modu", 1);
            for (int i = 0; i < 36; i++)
            {
                if (PlayerPrefs.GetInt("Seviye") == i)
                {
                    SceneManager.LoadScene(2);
            }
                else
                {
                }
                
            }
        }
	}

    /// <summary>
    /// Unwinds the flow to Ekran 0, then opens the Kariyerr map directly with the kariyer flag set,
    /// so the next Backk or Garaje closes it.
    /// </summary>
    public void Haritalar()
    {
        while (Ekran != 0)
        {
            Backk();
        }
		kariyer = true;
		Kariyerr.SetActive (true);
    }

    /// <summary>
    /// Steps the mode flow back. Like DevamEtt, its checks run in order on the updated values. From
    /// Ekran 3 in mode 0, Kariyerr closes and Ekran drops by two to 1; from 2 or 3 in modes 1 and
    /// 2, Ekran is set to 1 and then lowered, ending at 0 with DevamDegeri -1.
    /// </summary>
    public void Backk()
    {
		// An open Kariyerr map is closed first, whatever Ekran is.
		if (kariyer) {
			Kariyerr.SetActive (false);
			kariyer = false;
		}
        // At step 1 the mode choice is cleared to -1 and DevamEt is closed. The final decrement
        // then returns Ekran to 0.
        if (Ekran == 1)
        {
            DevamDegeri = -1f;
            DevamEt.gameObject.SetActive(false);
        }
        if (Ekran == 2 && DevamDegeri == 0)
        {
            Kariyerr.SetActive(false);
        }
        if (Ekran == 3 && DevamDegeri == 0)
        {
            Kariyerr.SetActive(false);
            Ekran--;
        }
        if (Ekran == 2)
        {
            if (DevamDegeri == 1 || DevamDegeri == 2)
            {
                Ekran = 1;
                DevamDegeri = -1f;
                DevamEt2.gameObject.SetActive(false);
            }
        }
		// For mode 3 and its sub-choices, Ekran 2 closes DevamEt3, and the final decrement brings
		// Ekran to 1.
		if (Ekran == 2)
        {
			if (DevamDegeri == 3 || DevamDegeri == 30 || DevamDegeri == 31 || DevamDegeri == 32)
			{
				DevamEt3.gameObject.SetActive (false);
			}
		}
		// The sub-panels for choices 31 and 32 are closed only when Ekran is 3.
		if (Ekran == 3 && DevamDegeri == 31)
		{
			DevamEt4.gameObject.SetActive (false);
		}	
		if(Ekran == 3 && DevamDegeri == 32) 
		{
			DevamEt5.gameObject.SetActive(false);
		}
        if (Ekran == 3)
        {
            if (DevamDegeri == 1 || DevamDegeri == 2)
            {
                DevamEt2.gameObject.SetActive(false);
                Ekran = 1;
                DevamDegeri = -1f;
            }
        }
        // The decrement runs only at 1 or above, so this method never takes Ekran below 0.
        if(Ekran >= 1)
        {
            Ekran--;
        }
    }

    /// <summary>
    /// Each of the four mode buttons sets DevamDegeri to its code, 0 to 3, copies its title and
    /// description into the DevamEt texts, and shows only its own KariyerSec highlight.
    /// </summary>
    public void Kariyer()
    {
		DevamDegeri = 0f;
		DevamEt1Baslik.text = Kariyer_;
		DevamEt1Aciklama.text = Kariyeraciklama_;
        KariyerSec.gameObject.SetActive(true);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(false);
    }
    public void ZamanaKarsi()
    {
        DevamDegeri = 1f;
		DevamEt1Baslik.text = ZamanaKarsi_;
    	DevamEt1Aciklama.text = ZamanaKarsiAciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(true);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(false);
    }
    public void SerbestMod()
    {
        DevamDegeri = 2f;
		DevamEt1Baslik.text = SerbestMod_;
    	DevamEt1Aciklama.text = Serbestmodaciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(true);
        KariyerSec3.gameObject.SetActive(false);
    }
	public void Multiplayer()
	{
        DevamDegeri = 3f;
		DevamEt1Baslik.text = Multiplayer_;
    	DevamEt1Aciklama.text = MultiPlayerAciklama_;
        KariyerSec.gameObject.SetActive(false);
        KariyerSec1.gameObject.SetActive(false);
        KariyerSec2.gameObject.SetActive(false);
        KariyerSec3.gameObject.SetActive(true);
	}
	/// <summary>
	/// The sub-choices under mode 3 set DevamDegeri to 30, 31 or 32, which Backk uses to close
	/// DevamEt3. Each shows only its own highlight.
	/// </summary>
	public void HizliOyunFonk()
	{
    	DevamDegeri = 30f;
		HizliOyun.gameObject.SetActive(true);
		TurnuvaOyun.gameObject.SetActive(false);
		ArkadasinlaOyna.gameObject.SetActive(false);
	}
	public void TurnuvaOyunFonk()
	{
    	DevamDegeri = 31f;
		HizliOyun.gameObject.SetActive(false);
		TurnuvaOyun.gameObject.SetActive(true);
		ArkadasinlaOyna.gameObject.SetActive(false);
	}	
	public void ArkadasinlaOyunFonk()
	{
    	DevamDegeri = 32f;
		HizliOyun.gameObject.SetActive(false);
		TurnuvaOyun.gameObject.SetActive(false);
		ArkadasinlaOyna.gameObject.SetActive(true);
	}
	 /// <summary>
	 /// Toggles between on (0) and off (1) using the cached music field. It enables or disables the
	 /// main camera's AudioSource and the music object group, then stores the new value.
	 /// Camera.main must exist and carry an AudioSource, or this throws.
	 /// </summary>
	 public void MusicOnOff()
    {

        if (music == 0)
        {
            Camera.main.GetComponent<AudioSource>().enabled = false;
            musicOn.SetActive(false);
            musicOff.SetActive(true);
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(false);
            }
            PlayerPrefs.SetInt("Music", 1);

            music = 1;

        }
        else
        {
            Camera.main.GetComponent<AudioSource>().enabled = true;
            for (int i = 0; i < MusicAcilcakKapatilacak.Length; i++)
            {
                MusicAcilcakKapatilacak[i].SetActive(true);
            }
            musicOn.SetActive(true);
            musicOff.SetActive(false);
            PlayerPrefs.SetInt("Music", 0);

            music = 0;
        }
    }
    /// <summary>
    /// Sound off sets AudioListener.volume to 0, which mutes every source; turning it on restores
    /// full volume 1.
    /// </summary>
    public void SoundOnOff()
    {
        if (sound == 0)
        {
            soundOn.SetActive(false);
            soundOff.SetActive(true);
            AudioListener.volume = 0f;
            for (int i = 0; i < SoundAcilcakKapatilacak.Length; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(false);
            }
            PlayerPrefs.SetInt("Sound", 1);
            sound = 1;
        }
        else
        {
            AudioListener.volume = 1f;
            for (int i = 0; i < SoundAcilcakKapatilacak.Length; i++)
            {
                SoundAcilcakKapatilacak[i].SetActive(true);
            }
            soundOn.SetActive(true);
            soundOff.SetActive(false);
            PlayerPrefs.SetInt("Sound", 0);
            sound = 0;
        }
    }

    /// <summary>
    /// Applies dropdown index 0 to 2 as the quality level and writes matching Particles and cim
    /// values, which are 0 only at index 0. Index 3 changes nothing; kaydet_gelismis sets the
    /// dropdown to that index after applying its own settings.
    /// </summary>
    public void QualityChange()
    {
        if (dr.value == 0)
        {
            QualitySettings.SetQualityLevel(0);
            PlayerPrefs.SetInt("Quality", 0);
            PlayerPrefs.SetInt("Particles", 0);
            PlayerPrefs.SetInt("Titresim",1);
            PlayerPrefs.SetInt("cim", 0);
        }
        if (dr.value == 1)
        {
            QualitySettings.SetQualityLevel(1);
            PlayerPrefs.SetInt("Quality", 1);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("Titresim",1);
            PlayerPrefs.SetInt("cim", 1);
        }
        if (dr.value == 2)
        {
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("Quality", 2);
            PlayerPrefs.SetInt("Particles", 1);
            PlayerPrefs.SetInt("Titresim",1);
            PlayerPrefs.SetInt("cim", 1);
        }
        if (dr.value == 3)
        {
        }
    }

	/// <summary>
	/// Each garage tab sets exactly one of the four tab flags, then calls Saggg and Solll, a step
	/// forward and a step back that lands on a truck the tab accepts. With trucks 0 and 3 owned and
	/// truck 1 selected, MyTrucks steps forward to 3 and back to 0.
	/// </summary>
	public void Fittings(){
		BuyIt.SetActive (false);
		Locked.SetActive (false);

		fittin = true;
		mytruk = false;
		othertruk = false;
		upgred = false;

		Saggg ();
		Solll ();

         // The Fitttings offer is shown only until SatinAl_halat sets halat_satin_alindi.
         if (PlayerPrefs.GetInt("halat_satin_alindi") == 1)
        {
            
            Fitttings.gameObject.SetActive(false);
        }
        else
        {
            Fitttings.gameObject.SetActive(true);
        }
		
		Sagg.gameObject.SetActive (false);
		Soll.gameObject.SetActive (false);
		YanMenu.gameObject.SetActive (false);
		Bilgilerr.gameObject.SetActive (false);
		Varsayilann.gameObject.SetActive (false);

	}

	public void MyTrucks(){
        teker_panel.SetActive(true);
		BuyIt.SetActive (false);
		Locked.SetActive (false);

		fittin = false;
		mytruk = true;
		othertruk = false;
		upgred = false;




		Saggg ();
		Solll ();

		Fitttings.gameObject.SetActive (false);
		Sagg.gameObject.SetActive (true);
		Soll.gameObject.SetActive (true);
		YanMenu.gameObject.SetActive (false);
		Bilgilerr.gameObject.SetActive (true);



	}
	/// <summary>
	/// In this tab Saggg and Solll accept only unowned trucks. They also show the gold price panel
	/// for the two trucks sold for gold.
	/// </summary>
	public void OtherTrucks(){
        teker_panel.SetActive(false);
        stick_panel.SetActive(false);
		BuyIt.SetActive (true);
		Locked.SetActive (true);

		fittin = false;
		mytruk = false;
		othertruk = true;
		upgred = false;

		Saggg ();
		Solll ();

		Fitttings.gameObject.SetActive (false);
		Sagg.gameObject.SetActive (true);
		Soll.gameObject.SetActive (true);
		YanMenu.gameObject.SetActive (false);
		Bilgilerr.gameObject.SetActive (true);
		Varsayilann.gameObject.SetActive (false);
	}
	/// <summary>
	/// Rebuilds the upgrade tab for the selected truck. All four upgrade buttons are shown, then
	/// each one whose tier-2 key is set is hidden, and each label shows the bonus and price of the
	/// next tier to buy.
	/// </summary>
	public void Upgaredes(){
		GucButonu.SetActive (true);
		SuspansiyonButonu.SetActive (true);
		TutunmaButonu.SetActive (true);
		FrenButonu.SetActive (true);

		BuyIt.SetActive (false);
		Locked.SetActive (false);

		fittin = false;
		mytruk = false;
		othertruk = false;
		upgred = true;

		Saggg ();
		Solll ();

		// Keys join the stat name, the truck index and the tier digit, so truck 3's last power
		// tier is TruckUpgradePower32.
		if(PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "2" ) == 1){
			GucButonu.SetActive (false);
		}
		if(PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "2" ) == 1){
			SuspansiyonButonu.SetActive (false);

		}
		if(PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "2" ) == 1){
			TutunmaButonu.SetActive (false);

		}
		if(PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "2" ) == 1){
			FrenButonu.SetActive (false);

		}

		Fitttings.gameObject.SetActive (false);
		Sagg.gameObject.SetActive (false);
		Soll.gameObject.SetActive (false);
		YanMenu.gameObject.SetActive (true);
		Bilgilerr.gameObject.SetActive (true);
		Varsayilann.gameObject.SetActive (false);



		// upgared text ayarlari

		if(PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 0 ) == 0){

		// Later checks overwrite earlier ones. With tier 0 not bought, the labels show kacKac[0]
		// and ucret[0]; with tier 0 bought, index 1; with tier 1 bought, index 2. All four stats
		// read the same two arrays.
		GucTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
		GucParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0].ToString();
		}
		if(PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 0 ) == 0 )			
		{
		SuspantionTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
		SuspantionParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 0 )== 0){

		TutunmaTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
		TutunmaParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 0 ) == 0){
		FrenTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[0].ToString();
		FrenParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0].ToString();
		}


		if(PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 0 ) == 1){
		GucTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
		GucParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1].ToString();
		}
		if(PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 0 ) == 1 )			
		{
		SuspantionTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
		SuspantionParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 0 )== 1){

		TutunmaTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
		TutunmaParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 0 ) == 1){
		FrenTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[1].ToString();
		FrenParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1].ToString();
		}




		if(PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + 1 ) == 1){
		GucTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
		GucParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2].ToString();
		}
		if(PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + 1 ) == 1 )			
		{
		SuspantionTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
		SuspantionParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + 1 )== 1){

		TutunmaTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
		TutunmaParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2].ToString();

		}
		if(PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + 1 ) == 1){
		FrenTextt.text =  "+"+ Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().kacKac[2].ToString();
		FrenParaTextt.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2].ToString();
		}





	Para.text = PlayerPrefs.GetInt("Money").ToString ();
	}


    /// <summary>
    /// Runs at the end of the frame, after any recursive selection in Saggg or Solll has settled.
    /// It then sets FadeAlpha to 1 on the main camera's bl_CameraOrbit and moves each zemin object
    /// under the object named tireCollider, tireCollider1, tireCollider2 or tireCollider3 in x and
    /// z, keeping its height. GameObject.Find returns only active objects, so a missing name throws
    /// here.
    /// </summary>
    IEnumerator bekle()
    {

        yield return new WaitForEndOfFrame();

        
        Camera.main.GetComponent<bl_CameraOrbit>().FadeAlpha = 1f;


		nokta = GameObject.Find("tireCollider");
		nokta1 = GameObject.Find("tireCollider1");
		nokta2 = GameObject.Find("tireCollider2");
		nokta3 = GameObject.Find("tireCollider3");

        zemin.transform.position = new Vector3(nokta.transform.position.x , zemin.transform.position.y , nokta.transform.position.z);
        zemin1.transform.position = new Vector3(nokta1.transform.position.x, zemin1.transform.position.y, nokta1.transform.position.z);
        zemin2.transform.position = new Vector3(nokta2.transform.position.x, zemin2.transform.position.y, nokta2.transform.position.z);
        zemin3.transform.position = new Vector3(nokta3.transform.position.x, zemin3.transform.position.y, nokta3.transform.position.z);

       

    }
	/// <summary>
	/// Steps the selection forward, wrapping from the last Araclar child to 0. It keeps stepping
	/// recursively while the truck does not suit the tab, for at most nine extra steps counted by
	/// Dongusayisi. Every step resets the bar targets to zero width, raises BestOfegemen for the
	/// truck reached, and starts its own bekle coroutine.
	/// </summary>
	public void Saggg(){

        guc_bitis = new Vector2(0f, 20f);
        sus_bitis = new Vector2(0f, 20f);
        friction_bitis = new Vector2(0f, 20f);
        fren_bitis = new Vector2(0f, 20f);

        // The old truck is hidden before the index moves. The new one is shown unless the skip
        // limit has been reached.
        Araclar.GetChild (SuAnkiDeger).gameObject.SetActive (false);


		if (SuAnkiDeger < Araclar.childCount-1) {
			SuAnkiDeger++;
		} else {
			SuAnkiDeger = 0;
		}


		if (Dongusayisi < 9f) {
			Araclar.GetChild (SuAnkiDeger).gameObject.SetActive (true);
		}


		StartCoroutine (bekle());	
		// In the MyTrucks, Fittings and upgrade tabs, a truck counts only when its TruckN key is
		// 1. When one is found, the counter resets and its price is shown.
		if (mytruk || fittin || upgred) {
			
			gold_panel_satin_al.gameObject.SetActive (false);
				if (PlayerPrefs.GetInt ("Truck" + SuAnkiDeger) == 1) {
					Dongusayisi = 0f;
                    Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                    AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();

                } else {				
					// After the ninth consecutive skip the search gives up and resets the counter.
					// If the truck reached at that point does not qualify, it stays hidden and no
					// truck is shown.
					if (Dongusayisi < 9f) {
						Dongusayisi++;
						Saggg ();
					} else {
						Dongusayisi = 0f;
					}
				}
			
		} else if (othertruk) {
			// In OtherTrucks only trucks whose TruckN key is 0 count. With every truck owned, the
			// search ends the same way after nine skips.
			if (PlayerPrefs.GetInt ("Truck" + SuAnkiDeger) == 0) {
				Dongusayisi = 0f;
                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            } else {				
				if (Dongusayisi < 9f) {
					Dongusayisi++;
					Saggg ();
				} else {
					Dongusayisi = 0f;
				}
				
			}
			// Trucks 5 and 2 also offer a gold price of 2000 and 200, the same amounts
			// SatinAl_gold deducts.
			if (SuAnkiDeger == 5) {
				gold_panel_satin_al.gameObject.SetActive (true);
				gold_panel_satin_al.GetChild (1).GetComponent<Text>().text = "2000";
			} else if (SuAnkiDeger == 2) {
				gold_panel_satin_al.gameObject.SetActive (true);
				gold_panel_satin_al.GetChild (1).GetComponent<Text>().text = "200";
			} else {
				gold_panel_satin_al.gameObject.SetActive (false);
			}
		}
        // Indexes the seven-entry BestOfegemen array, so Araclar may have at most seven children.
        BestOfegemen[SuAnkiDeger] = true;

		// The make-default button appears only in MyTrucks, and only when the shown truck differs
		// from the stored default.
		if (mytruk) {
			if (SuAnkiDeger == PlayerPrefs.GetInt ("varsayilan")) {
				Varsayilann.gameObject.SetActive (false);
			} else {
				Varsayilann.gameObject.SetActive (true);
			}
		} else {
			Varsayilann.gameObject.SetActive (false);
		}


		Para.text = PlayerPrefs.GetInt("Money").ToString ();
	}

	/// <summary>
	/// Mirror of Saggg stepping backward, wrapping from 0 to the last child, with the same
	/// ownership filter, skip limit, bar reset and BestOfegemen flag. Both methods share
	/// Dongusayisi, which is back at 0 after any completed search.
	/// </summary>
	public void Solll(){

        guc_bitis = new Vector2(0f, 20f);
        sus_bitis = new Vector2(0f, 20f);
        friction_bitis = new Vector2(0f, 20f);
        fren_bitis = new Vector2(0f, 20f);
        
        Araclar.GetChild (SuAnkiDeger).gameObject.SetActive(false);

		if (SuAnkiDeger > 0) {
			SuAnkiDeger--;
		} else {
			SuAnkiDeger = Araclar.childCount - 1;
		}
		if (Dongusayisi < 9f) {
			Araclar.GetChild (SuAnkiDeger).gameObject.SetActive(true);
		}
		StartCoroutine (bekle());
	
		
			
		if (mytruk || fittin || upgred) {
			
			gold_panel_satin_al.gameObject.SetActive (false);
				if (PlayerPrefs.GetInt ("Truck" + SuAnkiDeger) == 1) {
					Dongusayisi = 0f;
                    Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                    AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();

                } else {				
					if (Dongusayisi < 9f) {
						Dongusayisi++;
						Solll ();
					} else {
						Dongusayisi = 0f;
					}
				}
			
		} else if (othertruk) {
			if (PlayerPrefs.GetInt ("Truck" + SuAnkiDeger) == 0) {
				Dongusayisi = 0f;
                Araclar.GetChild(SuAnkiDeger).gameObject.SetActive(true);
                AracFiyati.text = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().money.ToString();
            } else {				
				if (Dongusayisi < 9f) {
					Dongusayisi++;
					Solll ();
				} else {
					Dongusayisi = 0f;
				}

			}
			if (SuAnkiDeger == 5) {
                gold_panel_satin_al.gameObject.SetActive (true);
				gold_panel_satin_al.GetChild (1).GetComponent<Text>().text = "2000";
			} else if (SuAnkiDeger == 2) {
                gold_panel_satin_al.gameObject.SetActive (true);
				gold_panel_satin_al.GetChild (1).GetComponent<Text>().text = "200";
			} else {
				gold_panel_satin_al.gameObject.SetActive (false);
			}
		}
        BestOfegemen[SuAnkiDeger] = true;
		if (mytruk) {
			if (SuAnkiDeger == PlayerPrefs.GetInt ("varsayilan")) {
				Varsayilann.gameObject.SetActive (false);
			} else {
				Varsayilann.gameObject.SetActive (true);
			}
		} else {
			Varsayilann.gameObject.SetActive (false);
		}
		Para.text = PlayerPrefs.GetInt("Money").ToString ();

	}


    /// <summary>
    /// Gunduz and Gece store zamana_karsi as 1 and 2 and swap the matching icons. Start resets the
    /// key to 1 on each menu load.
    /// </summary>
    public void Gunduz()
    {
        PlayerPrefs.SetInt("zamana_karsi", 1);
        gece = false;
        gunduz = true;
        geceİmage.SetActive(false);
        gunduzİmage.SetActive(true);
        
    }
    public void Gece()
    {
        PlayerPrefs.SetInt("zamana_karsi", 2);
        gece = true;
        gunduz = false;
        geceİmage.SetActive(true);
        gunduzİmage.SetActive(false);

    }

    /// <summary>
    /// The four hava_sart buttons form one group storing 1 to 4. Each sets its own flag and icon
    /// and clears the other three; Start resets the key to 1.
    /// </summary>
    public void Gunesli()
    {


        PlayerPrefs.SetInt("hava_sart", 1);
        gunesli = true;
        yagmurlu = false;
        karli = false;
        sisli = false;
        gunesliİmage.SetActive(true);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(false);

    }
    public void Yagmurlu()
    {
        PlayerPrefs.SetInt("hava_sart", 2);
        gunesli = false;
        yagmurlu = true;
        karli = false;
        sisli = false;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(true);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(false);

    }
    public void Karli()
    {
        PlayerPrefs.SetInt("hava_sart", 3);
        gunesli = false;
        yagmurlu = false;
        karli = true;
        sisli = false;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(true);
        sisliİmage.SetActive(false);

    }
    public void Sisli()
    {
        
        PlayerPrefs.SetInt("hava_sart", 4);
        gunesli = false;
        yagmurlu = false;
        karli = false;
        sisli = true;
        gunesliİmage.SetActive(false);
        yagmurluİmage.SetActive(false);
        karliİmage.SetActive(false);
        sisliİmage.SetActive(true);

    }

    /// <summary>
    /// Otomatik and Manuel store vites as 0 and 1; Start resets the key to 0 on every load.
    /// </summary>
    public void Otomatik()
    {
        PlayerPrefs.SetInt("vites", 0);
        otomatik = true;
        manuel = false;
        otomatikİmage.SetActive(true);
        manuelİmage.SetActive(false);

    }
    public void Manuel()
    {
        PlayerPrefs.SetInt("vites", 1);
        otomatik = false;
        manuel = true;
        otomatikİmage.SetActive(false);
        manuelİmage.SetActive(true);

    }

    /// <summary>
    /// The three zorluk buttons store 0, 1 and 2. Only the first-run block resets this key, so the
    /// choice persists across menu loads.
    /// </summary>
    public void Kolay()
    {
        PlayerPrefs.SetInt("zorluk", 0);
        kolay = true;
        normal = false;
        zor = false;
        kolayİmage.SetActive(true);
        normalİmage.SetActive(false);
        zorİmage.SetActive(false);

    }
    public void Normal()
    {
        PlayerPrefs.SetInt("zorluk", 1);
        kolay = false;
        normal = true;
        zor = false;
        kolayİmage.SetActive(false);
        normalİmage.SetActive(true);
        zorİmage.SetActive(false);

    }
    public void Zor()
    {
        PlayerPrefs.SetInt("zorluk", 2);
        kolay = false;
        normal = false;
        zor = true;
        kolayİmage.SetActive(false);
        normalİmage.SetActive(false);
        zorİmage.SetActive(true);

    }
    // araba ayarları aşama aşama arZtırzlzr
    public void GucArtir()
    {
        // Buys the next power tier of the selected truck. If the tier 1 key is set, the price is
        // ucret[2]; otherwise, if the tier 0 key is set, it is ucret[1]; otherwise ucret[0]. A
        // purchase sets that tier's key, writes 15 to its upgrade_guc key and deducts the price.
        // panel_uyari is activated first in every case.
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "1") == 1) // 100 kere yukseltme varsa
        {
            // When Money is below the price, the warning opens with the shortfall rounded up to a
            // pack: under 10000 offers 10000 with the xpon label, then 20000, 70000, 150000 and
            // 750000. With 5000 Money and a price of 30000, the shortfall of 25000 offers 70000.
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if(para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if(para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                // The message joins the shortfall, the message fragments and the pack size, with a
                // line break after the first part.
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() +parayaihtiyacinizvar +" \n " + cevrilmis  + " " + karsiligi + toplam_para  .ToString()+ parasatinalmakistermisiniz;
            }
            else
            {
                // The last tier also hides the power button, and Upgaredes keeps it hidden on
                // later visits through the same key.
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "2", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                GucButonu.SetActive(false);
            }
        }

       
        else if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "0") == 1)// 10 kere yukseltme varsa 
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "1", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }

        }
        else if (PlayerPrefs.GetInt("TruckUpgradePower" + SuAnkiDeger + "0") == 0) // 0 kere de yukseltme yoksa 
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradePower" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetInt("upgrade_guc" + SuAnkiDeger + "0", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }

        }

        // After any outcome, Start is called again on the truck's specifications component, and
        // Upgaredes redraws the labels and buttons from the updated keys.
        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }

    /// <summary>
    /// Uses the same tier logic and shortfall offer as GucArtir for suspension, but each bought
    /// tier stores 0.3 as a float under upgrade_suspansiyon followed by the truck index and tier
    /// digit.
    /// </summary>
    public void SuspansionArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "1") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "2", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                SuspansiyonButonu.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "1", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeSuspantion" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetFloat("upgrade_suspansiyon" + SuAnkiDeger + "0", 0.3f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }

        }

        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }
    /// <summary>
    /// Uses the same tier logic and shortfall offer for grip, storing 0.05 as a float under
    /// upgrade_tutunma for each tier bought.
    /// </summary>
    public void TutunmaArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "1") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "2", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                PlayerPrefs.SetInt("Money", guc_para);
                TutunmaButonu.SetActive(false);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "1", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                PlayerPrefs.SetInt("TruckUpgradeTutunma" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetFloat("upgrade_tutunma" + SuAnkiDeger + "0", 0.05f);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }

        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }
    /// <summary>
    /// Uses the same tier logic for brakes, but the stored upgrade_fren value rises with each tier:
    /// 15, 30, then 45. A successful purchase also moves the warning panel to outSide and clears
    /// uyari_panel.
    /// </summary>
    public void FrenArtir()
    {
        panel_uyari.SetActive(true);
        if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "1") == 1)
        {
            // At the last tier the warning is moved in before the money check, then moved out
            // again if the purchase succeeds.
            panel_uyari.transform.position = inside.position;
            uyari_panel = true;
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2])
            {
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                panel_uyari.transform.position = outSide.position;
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "2", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "2", 45);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[2];
                FrenButonu.SetActive(false);
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "0") == 1)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                panel_uyari.transform.position = outSide.position;
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "1", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "1", 30);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[1];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }
        else if (PlayerPrefs.GetInt("TruckUpgradeFren" + SuAnkiDeger + "0") == 0)
        {
            if (PlayerPrefs.GetInt("Money") < Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0])
            {
                panel_uyari.transform.position = inside.position;
                uyari_panel = true;
                int para_eks = Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0] - PlayerPrefs.GetInt("Money");
                if (para_eks < 10000)
                {
                    toplam_para = 10000;
                    cevrilmis = xpon.GetComponent<Text>().text;
                }
                else if (para_eks > 10000 && para_eks < 20000)
                {
                    toplam_para = 20000;
                    cevrilmis = xpyirmi.GetComponent<Text>().text;
                }
                else if (para_eks > 20000 && para_eks < 70000)
                {
                    toplam_para = 70000;
                    cevrilmis = xpyetmis.GetComponent<Text>().text;
                }
                else if (para_eks > 70000 && para_eks < 150000)
                {
                    toplam_para = 150000;
                    cevrilmis = xpyuzel.GetComponent<Text>().text;
                }
                else if (para_eks > 15000 && para_eks < 750000)
                {
                    toplam_para = 750000;
                    cevrilmis = xpyediyuz.GetComponent<Text>().text;
                }
                panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
            }
            else
            {
                panel_uyari.transform.position = outSide.position;
                uyari_panel = false;
                PlayerPrefs.SetInt("TruckUpgradeFren" + SuAnkiDeger + "0", 1);
                PlayerPrefs.SetInt("upgrade_fren" + SuAnkiDeger + "0", 15);
                guc_para = PlayerPrefs.GetInt("Money") - Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().ucret[0];
                PlayerPrefs.SetInt("Money", guc_para);
            }
        }

        Araclar.GetChild(SuAnkiDeger).GetComponent<specifications>().Start();
        Upgaredes();
    }

    /// <summary>
    /// Buys the selected truck for Money at its specifications money price.
    /// </summary>
    public  void SatinAl(){

        panel_uyari.SetActive(true);

		// With enough Money the truck is marked owned, becomes the default and selected vehicle,
		// and its price is deducted. The purchase panel then opens and the warning closes.
		if (PlayerPrefs.GetInt ("Money") >= Araclar.GetChild (SuAnkiDeger).GetComponent<specifications> ().money) {
			// satin almak icin yapilan yandaslik burdan ilerleyecenecek
			panel_satin_alindi.gameObject.SetActive(true);
			PlayerPrefs.SetInt ("Truck" + SuAnkiDeger, 1);


			// For indexes 0 to 6, varsayilan and arac_no both become the truck index; any other
			// index leaves them unchanged.
			if (SuAnkiDeger == 0) {
				PlayerPrefs.SetInt ("varsayilan", 0);
				PlayerPrefs.SetInt("arac_no",0);
			}
			if (SuAnkiDeger == 1) {
				PlayerPrefs.SetInt ("varsayilan", 1);
				PlayerPrefs.SetInt("arac_no",1);
			}
			if (SuAnkiDeger == 2) {
				PlayerPrefs.SetInt ("varsayilan", 2);
				PlayerPrefs.SetInt("arac_no",2);
			}
			if (SuAnkiDeger == 3) {
				PlayerPrefs.SetInt ("varsayilan", 3);
				PlayerPrefs.SetInt("arac_no",3);
			}
			if (SuAnkiDeger == 4) {
				PlayerPrefs.SetInt ("varsayilan", 4);
				PlayerPrefs.SetInt("arac_no",4);
			}
			if (SuAnkiDeger == 5) {
				PlayerPrefs.SetInt ("varsayilan", 5);
				PlayerPrefs.SetInt("arac_no",5);
			}
			if (SuAnkiDeger == 6) {
				PlayerPrefs.SetInt ("varsayilan", 6);
				PlayerPrefs.SetInt("arac_no",6);
			}

			int para_eks = PlayerPrefs.GetInt ("Money") - Araclar.GetChild (SuAnkiDeger).GetComponent<specifications> ().money;
			PlayerPrefs.SetInt ("Money", para_eks);
			bg_panel_satin_alindi.transform.position = inside.position;
			panel_satin_alindi.transform.position = inside.position;
			satin_alindi = true;

			panel_uyari.transform.position = outSide.position;
			uyari_panel = false;
            panel_uyari.SetActive(false);
			// The refresh runs with the truck now owned, so in OtherTrucks the view moves off it
			// to an unowned truck.
			Saggg ();
			Solll ();

		} else {
			panel_uyari.transform.position = inside.position;
			uyari_panel = true;
			// On a shortfall the same pack offer as the upgrades is shown. For trucks 2 and 5 the
			// message replaces the karsiligi text with the gold alternative of 200 or 2000.
			int para_eks = Araclar.GetChild (SuAnkiDeger).GetComponent<specifications> ().money - PlayerPrefs.GetInt ("Money");

            if (para_eks < 10000)
            {
                toplam_para = 10000;
                cevrilmis = xpon.GetComponent<Text>().text;
            }
            else if (para_eks > 10000 && para_eks < 20000)
            {
                toplam_para = 20000;
                cevrilmis = xpyirmi.GetComponent<Text>().text;
            }
            else if (para_eks > 20000 && para_eks < 70000)
            {
                cevrilmis = xpyetmis.GetComponent<Text>().text;
                toplam_para = 70000;
                cevrilmis = xpyetmis.GetComponent<Text>().text;
            }
            else if (para_eks > 70000 && para_eks < 150000)
            {
                toplam_para = 150000;
                cevrilmis = xpyuzel.GetComponent<Text>().text;
            }
            else if (para_eks > 15000 && para_eks < 750000)
            {
                toplam_para = 750000;
                cevrilmis = xpyediyuz.GetComponent<Text>().text;
            }
			if (SuAnkiDeger == 2) {
				int altin = 200;
				panel_uyari.transform.GetChild (1).GetChild (1).GetComponent<Text> ().text = para_eks.ToString () + parayaihtiyacinizvar + " \n " + cevrilmis + " " + toplam_para + parasatinalmakistermisiniz + " \n " + yada + altin + altinkarsiliginda;
			}
			else if (SuAnkiDeger == 5) {
				int altin = 2000;
				panel_uyari.transform.GetChild (1).GetChild (1).GetComponent<Text> ().text = para_eks.ToString () + parayaihtiyacinizvar + " \n " + cevrilmis + " " + toplam_para + parasatinalmakistermisiniz + " \n " + yada + altin + altinkarsiliginda;
			}else {
				panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = para_eks.ToString() + parayaihtiyacinizvar + " \n " + cevrilmis + " " + karsiligi + toplam_para.ToString() + parasatinalmakistermisiniz;
			}
			Debug.Log ("satın alma gerçekleşmedi");
		}
		
	}

	/// <summary>
	/// Buys truck 2 for 200 Gold or truck 5 for 2000 Gold; with 250 Gold, truck 2 leaves 50. Any
	/// other selection only activates the warning panel and refreshes the gold label.
	/// </summary>
	public void SatinAl_gold(){

        panel_uyari.SetActive(true);
		if(SuAnkiDeger == 2){

			// On success the truck is marked owned, becomes default and selected, the purchase
			// panel shows and the selection refreshes. Too little gold shows _altinaihtiyacvar2
			// for truck 2, or _altinaihtiyacvar for truck 5.
			if (PlayerPrefs.GetInt ("Gold") - 200 >= 0) {
				int para_eks = PlayerPrefs.GetInt ("Gold") - 200;
				PlayerPrefs.SetInt ("Gold", para_eks);
				Gold.text = PlayerPrefs.GetInt ("Gold").ToString ();
				PlayerPrefs.SetInt ("Truck" + SuAnkiDeger, 1);
				bg_panel_satin_alindi.transform.position = inside.position;
				panel_satin_alindi.transform.position = inside.position;
				satin_alindi = true;
				panel_uyari.transform.position = outSide.position;
				uyari_panel = false;
				panel_uyari.SetActive(false);
				panel_satin_alindi.gameObject.SetActive (true);
				PlayerPrefs.SetInt ("varsayilan", 2);
				PlayerPrefs.SetInt("arac_no",2);

				Saggg ();
				Solll ();

			} else {
				panel_uyari.transform.position = inside.position;
				uyari_panel = true;
				panel_uyari.SetActive(true);
				panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = _altinaihtiyacvar2;
			}
				
		}
		else if(SuAnkiDeger == 5){
			if (PlayerPrefs.GetInt ("Gold") - 2000 >= 0) {
				int para_eks = PlayerPrefs.GetInt ("Gold") - 2000;
				PlayerPrefs.SetInt ("Gold", para_eks);
				Gold.text = PlayerPrefs.GetInt ("Gold").ToString ();
				PlayerPrefs.SetInt ("Truck" + SuAnkiDeger, 1);
				panel_uyari.transform.position = outSide.position;
				uyari_panel = false;
				panel_uyari.SetActive(false);
				bg_panel_satin_alindi.transform.position = inside.position;
				panel_satin_alindi.transform.position = inside.position;
				satin_alindi = true;
				panel_satin_alindi.gameObject.SetActive (true);
				PlayerPrefs.SetInt ("varsayilan", 5);
			    PlayerPrefs.SetInt("arac_no",5);
				Saggg ();
				Solll ();
				


			} else {
				panel_uyari.transform.position = inside.position;
				uyari_panel = true;
				panel_uyari.SetActive(true);
				panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = _altinaihtiyacvar;
				
			}

		}




		Gold.text = PlayerPrefs.GetInt ("Gold").ToString ();


	}

    /// <summary>
    /// Spends 500 Gold to set halat_satin_alindi, which makes Fittings hide the Fitttings offer.
    /// The purchase panel text is replaced with the two halatsenibekliyor strings; below 500 Gold
    /// the warning opens with Satinalmakistermisiniz.
    /// </summary>
    public void SatinAl_halat()
    {


        if (PlayerPrefs.GetInt("Gold") >= 500)
        { 
        bg_panel_satin_alindi.transform.position = inside.position;
        panel_satin_alindi.transform.position = inside.position;
        satin_alindi = true;
        
        int para_eks = PlayerPrefs.GetInt("Gold")- 500;
        PlayerPrefs.SetInt("Gold", para_eks);
        panel_satin_alindi.gameObject.SetActive(true);
        panel_satin_alindi.GetChild(0).GetChild(1).GetComponent<Text>().text = halatsenibekliyor + " \n "+ halatsenibekliyo2;

        PlayerPrefs.SetInt("halat_satin_alindi",1);
        Gold.text = PlayerPrefs.GetInt("Gold").ToString();
        }
        else
        {
            panel_uyari.transform.position = inside.position;
            uyari_panel = true;
            panel_uyari.SetActive(true);
            panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text = Satinalmakistermisiniz;

        }
       
    }


	/// <summary>
	/// Makes the shown truck the default and selected vehicle for indexes 0 to 6. Saggg and Solll
	/// then refresh the tab, which hides the make-default button once the view is back on this
	/// truck.
	/// </summary>
	public void VarsayilanYap(){


		
		if (SuAnkiDeger == 0) {
			PlayerPrefs.SetInt ("varsayilan", 0);
			PlayerPrefs.SetInt("arac_no",0);
		}
		if (SuAnkiDeger == 1) {
			PlayerPrefs.SetInt ("varsayilan", 1);
			PlayerPrefs.SetInt("arac_no",1);
		}
		if (SuAnkiDeger == 2) {
			PlayerPrefs.SetInt ("varsayilan", 2);
			PlayerPrefs.SetInt("arac_no",2);
		}
		if (SuAnkiDeger == 3) {
			PlayerPrefs.SetInt ("varsayilan", 3);
			PlayerPrefs.SetInt("arac_no",3);
		}
		if (SuAnkiDeger == 4) {
			PlayerPrefs.SetInt ("varsayilan", 4);
			PlayerPrefs.SetInt("arac_no",4);
		}
		if (SuAnkiDeger == 5) {
			PlayerPrefs.SetInt ("varsayilan", 5);
			PlayerPrefs.SetInt("arac_no",5);
		}
		if (SuAnkiDeger == 6) {
			PlayerPrefs.SetInt ("varsayilan", 6);
			PlayerPrefs.SetInt("arac_no",6);
		}





		Saggg ();
		Solll ();

	}


	/// <summary>
	/// Arrow handler for the control scheme. j 0 steps right and j 1 steps left over 0 to 2 with
	/// wraparound, so right from 2 gives 0; any other j only redraws. The matching indicator is
	/// shown and kontrol is saved at once, unlike the other arrows.
	/// </summary>
	public void gelismis(int j)
        {
        if (j == 0) // sag 
        {
            if (kontrol_deg != 2)
            {
                kontrol_deg += 1;
            }
            else
            {
                kontrol_deg = 0;
            }

        }
        if (j == 1) // sol
        {
            if (kontrol_deg != 0)
            {
                kontrol_deg-=1;
            }
            else
            {
                kontrol_deg = 2;
            }
        }
        if (kontrol_deg == 0)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(true);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
            PlayerPrefs.SetInt("kontrol", 0); // elle derse
        }
        else if (kontrol_deg == 1)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(true);
            kontrol_obje.GetChild(2).gameObject.SetActive(false);
            PlayerPrefs.SetInt("kontrol", 1);       // slider
        }
        else if (kontrol_deg == 2)
        {
            kontrol_obje.GetChild(0).gameObject.SetActive(false);
            kontrol_obje.GetChild(1).gameObject.SetActive(false);
            kontrol_obje.GetChild(2).gameObject.SetActive(true);
            PlayerPrefs.SetInt("kontrol", 2);       // jostik
        }

    }
    /// <summary>
    /// Same arrow pattern over four values, 0 to 3, so left from 0 gives 3. Only the indicators
    /// change; kaydet_gelismis later reads the active child to apply and save the choice.
    /// </summary>
    public void antialiasing(int j)
        {
        if (j == 0)
        {
            if (anti_deg != 3)
            {
                anti_deg += 1;
            }
            else
            {
                anti_deg = 0;
            }
        }
        if (j == 1)
        {
            if (anti_deg != 0)
            {
                anti_deg -= 1;
            }
            else
            {
                anti_deg = 3;
            }
        }
        if (anti_deg == 0)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 1)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 2)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(true);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);
        }
        else if (anti_deg == 3)
        {
            kontrol_obje_anti.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_anti.GetChild(3).gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Same four-value arrow pattern, applied to the shadow indicators.
    /// </summary>
    public void golge_ayar(int j)
        {
        if (j == 0)
        {
            if (golge != 3)
            {
                golge += 1;
            }
            else
            {
                golge = 0;
            }
        }
        if (j == 1)
        {
            if (golge != 0)
            {
                golge -= 1;
            }
            else
            {
                golge = 3;
            }
        }
        if (golge == 0)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 1)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 2)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(true);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);
        }
        else if (golge == 3)
        {
            kontrol_obje_golge.GetChild(0).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
            kontrol_obje_golge.GetChild(3).gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Three-value arrow pattern for camera distance, 0 to 2.
    /// </summary>
    public void kamera_mesafe(int j)
        {
        if (j == 0)
        {
            if (mesafe != 2)
            {
                mesafe += 1;
            }
            else
            {
                mesafe = 0;
            }
        }
        if (j == 1)
        {
            if (mesafe != 0)
            {
                mesafe -= 1;
            }
            else
            {
                mesafe = 2;
            }
        }
        if (mesafe == 0)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
        }
        else if (mesafe == 1)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(true);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);
        }
        else if (mesafe == 2)
        {
            kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
            kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// With only two values, both arrows flip between 0 and 1.
    /// </summary>
    public void particles_fonk(int j)
        {
        if (j == 0)
        {
            if (particles != 1)
            {
                particles += 1;
            }
            else
            {
                particles = 0;
            }
        }
        if (j == 1)
        {
            if (particles != 0)
            {
                particles -= 1;
            }
            else
            {
                particles = 1;
            }
        }
        if (particles == 0)
        {
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);
        }
        else if (particles == 1)
        {
            kontrol_kamera_particles.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_particles.GetChild(1).gameObject.SetActive(true);
        }

    }
    /// <summary>
    /// Same two-value flip for the vibration indicators.
    /// </summary>
    public void titresim_fonk(int j)
        {
        if (j == 0)
        {
            if (titresim != 1)
            {
                titresim += 1;
            }
            else
            {
                titresim = 0;
            }
        }
        if (j == 1)
        {
            if (titresim != 0)
            {
                titresim -= 1;
            }
            else
            {
                titresim = 1;
            }
        }
        if (titresim == 0)
        {
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false);
        }
        else if (titresim == 1)
        {
            kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(false);
            kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(true);
        }

    }
 
    /// <summary>
    /// Drops to quality level 0 and resets every indicator group to its first child. The stored
    /// values become Quality, kontrol, anti and golge 0, kamera_mesafe 2, and Titresim and
    /// Particles 0.
    /// </summary>
    public void reset_gelismis()
    {
        // en az ayartlara stabilize et
        PlayerPrefs.SetInt("Quality", 0);
        QualitySettings.SetQualityLevel(0);

        // uygun alanlar stabil hale getiriliyor yoksa varsayilan ayarlar kaymasÄ±n




        // kontrol
        kontrol_obje.GetChild(0).gameObject.SetActive(true);
        kontrol_obje.GetChild(1).gameObject.SetActive(false);
        kontrol_obje.GetChild(2).gameObject.SetActive(false);

        // antialiasing
        kontrol_obje_anti.GetChild(0).gameObject.SetActive(true);
        kontrol_obje_anti.GetChild(1).gameObject.SetActive(false);
        kontrol_obje_anti.GetChild(2).gameObject.SetActive(false);
        kontrol_obje_anti.GetChild(3).gameObject.SetActive(false);

        // golge
        kontrol_obje_golge.GetChild(0).gameObject.SetActive(true);
        kontrol_obje_golge.GetChild(1).gameObject.SetActive(false);
        kontrol_obje_golge.GetChild(2).gameObject.SetActive(false);
        kontrol_obje_golge.GetChild(3).gameObject.SetActive(false);


        //kamera_mesafe
        kontrol_kamera_mesafe.GetChild(0).gameObject.SetActive(true);
        kontrol_kamera_mesafe.GetChild(1).gameObject.SetActive(false);
        kontrol_kamera_mesafe.GetChild(2).gameObject.SetActive(false);

        // kamera_titresim 
        kontrol_kamera_titresim.GetChild(0).gameObject.SetActive(true);
        kontrol_kamera_titresim.GetChild(1).gameObject.SetActive(false);

        // kamera_particles
        kontrol_kamera_particles.GetChild(0).gameObject.SetActive(true);
        kontrol_kamera_particles.GetChild(1).gameObject.SetActive(false);

        // kayitlarina gonderiliyor
        PlayerPrefs.SetInt("Quality", 0);

        PlayerPrefs.SetInt("kontrol", 0);
        PlayerPrefs.SetInt("anti", 0);
        PlayerPrefs.SetInt("golge", 0);
        PlayerPrefs.SetInt("kamera_mesafe", 2);
        PlayerPrefs.SetInt("Titresim", 0);
        PlayerPrefs.SetInt("Particles", 0);
    }
    /// <summary>
    /// Applies the advanced panel by reading which indicator child of each group is active, so the
    /// indicators are the source of truth. The dropdown is first set to 3, the index that
    /// QualityChange leaves untouched.
    /// </summary>
    public void kaydet_gelismis()
    {
        Dropdown.GetComponent<Dropdown>().value = 3;

        // Anti-aliasing children 0 to 3 map to 0, 2, 4 and 8 samples and are stored as anti 0 to
        // 3.
        if (kontrol_obje_anti.GetChild(0).gameObject.activeSelf)
        {
            QualitySettings.antiAliasing = 0;
            PlayerPrefs.SetInt("anti", 0);
        }
        if (kontrol_obje_anti.GetChild(1).gameObject.activeSelf)
        {
            QualitySettings.antiAliasing = 2;
            PlayerPrefs.SetInt("anti", 1);
        }
        if (kontrol_obje_anti.GetChild(2).gameObject.activeSelf)
        {
            QualitySettings.antiAliasing = 4;
            PlayerPrefs.SetInt("anti", 2);
        }
        if (kontrol_obje_anti.GetChild(3).gameObject.activeSelf)
        {
            QualitySettings.antiAliasing = 8;
            PlayerPrefs.SetInt("anti", 3);
        }
        // Shadow children 0 to 3 set shadow distance 0, 10, 20 and 25 and quality levels 0, 2, 2
        // and 3, stored under golge and Quality. These run after the anti-aliasing branch.
        if (kontrol_obje_golge.GetChild(0).gameObject.activeSelf)
        {
            QualitySettings.shadowDistance = 0f;
            QualitySettings.SetQualityLevel(0);
            PlayerPrefs.SetInt("Quality", 0);
            PlayerPrefs.SetInt("golge", 0);
        }
        if (kontrol_obje_golge.GetChild(1).gameObject.activeSelf)
        {
            QualitySettings.shadowDistance = 10f;
            PlayerPrefs.SetInt("Quality", 2);
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("golge", 1);
        }
        if (kontrol_obje_golge.GetChild(2).gameObject.activeSelf)
        {
            QualitySettings.shadowDistance = 20f;
            PlayerPrefs.SetInt("Quality", 2);
            QualitySettings.SetQualityLevel(2);
            PlayerPrefs.SetInt("golge", 2);
        }
        if (kontrol_obje_golge.GetChild(3).gameObject.activeSelf)
        {
            QualitySettings.shadowDistance = 25f;
            QualitySettings.SetQualityLevel(3);
            PlayerPrefs.SetInt("Quality", 3);
            PlayerPrefs.SetInt("golge", 3);
        }
        // Distance, vibration and particle choices are only stored here, not applied.
        if (kontrol_kamera_mesafe.GetChild(0).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 0);
        }
        if (kontrol_kamera_mesafe.GetChild(1).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 1);
        }
        if (kontrol_kamera_mesafe.GetChild(2).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("kamera_mesafe", 2);
        }

        if (kontrol_kamera_titresim.GetChild(0).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("Titresim", 0);
        }
        if (kontrol_kamera_titresim.GetChild(1).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("Titresim", 1);
        }
        if (kontrol_kamera_particles.GetChild(0).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("Particles", 0);
        }
        if (kontrol_kamera_particles.GetChild(1).gameObject.activeSelf)
        {
            PlayerPrefs.SetInt("Particles", 1);
        }

    }
    /// <summary>
    /// Cycles the language button sprite through the dil array, wrapping from the last entry to 0.
    /// With three sprites the index goes 0, 1, 2, 0.
    /// </summary>
    public void dil_ayari()
    {
        if (dil_deg < dil.Length - 1)
        {
            dil_deg++;
        }
        else
        {
            dil_deg = 0;
        }
        dil_buton.GetComponent<Image>().sprite = dil[dil_deg];
    }

    /// <summary>
    /// Marks the social action as done, swaps the button's child 2 for child 3, and credits 2 Gold.
    /// Start restores the swapped state from the same key.
    /// </summary>
    public void facebook()
    {
        PlayerPrefs.SetInt("facebook", 1);
        face.GetChild(2).gameObject.SetActive(false);
        face.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    }
    public void twitter()
    {
        PlayerPrefs.SetInt("twitter", 1);
        twit.GetChild(2).gameObject.SetActive(false);
        twit.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    }
    public void youtubec()
    {
        PlayerPrefs.SetInt("youtube", 1);
        youtube.GetChild(2).gameObject.SetActive(false);
        youtube.GetChild(3).gameObject.SetActive(true);
        PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2);
    }
    /// <summary>
    /// One frame of an animation moving seviye_acildi_bas toward seviye_acildi_bit, so it must be
    /// called every frame. Position moves 20 units per second and rotation eases by deltaTime times
    /// 20. Font size moves 200 points per second and the int cast drops the fraction, so at 30 fps
    /// a size of 20 heading to 40 becomes 26 after one frame.
    /// </summary>
    public void seviye_acildi_fonk()
    {
        seviye_acildi_bas.position = Vector3.MoveTowards(seviye_acildi_bas.position, seviye_acildi_bit.position, Time.deltaTime * 20);
        seviye_acildi_bas.rotation = Quaternion.Lerp(seviye_acildi_bas.rotation, seviye_acildi_bit.rotation, Time.deltaTime * 20);
        seviye_acildi_bas.GetComponent<Text>().fontSize = (int)Mathf.MoveTowards(seviye_acildi_bas.GetComponent<Text>().fontSize, seviye_acildi_bit.GetComponent<Text>().fontSize, Time.deltaTime * 200);
    }

    /// <summary>
    /// Opens the reset confirmation and sets hatakaldir to 1. Resetonay then erases all keys
    /// including this one, and OnayBack closes without erasing.
    /// </summary>
    public void reset_profile()
    {
		PlayerPrefs.SetInt ("hatakaldir", 1);
		panel_reset_onay.gameObject.SetActive(true);
		bg_panel_reset_onay.transform.position = inside.position;
		panel_reset_onay.transform.position = inside.position;
		reset_onay=true;

    }
    /// <summary>
    /// Grant helpers that add fixed amounts to Gold. The xp methods below add to Money instead, and
    /// the combined ones add to both.
    /// </summary>
    public void gold10()  { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 10);   }
	public void gold20()  { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20);   }
	public void gold100() { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 100);  }
	public void gold200() { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 200);  }
	public void gold500() { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 500);  }
	public void gold2k() { PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 2000);}

	public void xp10()  { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 10); }
	public void xp20()  { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20); }
	public void xp70()  { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70); }
	public void xp150() { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 150);}
	public void xp750() { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 750);}
    public void xp20_gold20() { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 20); PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 20); }
    public void xp70_gold70() { PlayerPrefs.SetInt("Money", PlayerPrefs.GetInt("Money") + 70); PlayerPrefs.SetInt("Gold", PlayerPrefs.GetInt("Gold") + 70); }
    
    /// <summary>
    /// Only writes the Reklam key as 1.
    /// </summary>
    public void remove_ads()
    {
		PlayerPrefs.SetInt("Reklam",1);
    }
    public void failed()
    {

    }
    #endregion
}
