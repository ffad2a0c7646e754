/*
 * Localizes the menu at startup and whenever the language button is clicked, copying strings from
 * the entries returned by ItemContainer.Load(path) into scene labels, a quality dropdown, a news
 * component and string fields on a mainMenu1 component. Start has two phases. On a first run it
 * matches entries by Language against the device's system language and stores the matched entry's
 * say index in the "dil" PlayerPrefs key. On every run it then reapplies the entry whose say
 * equals the stored "dil". Tiklandi steps Dgr through indexes 0 to 9, applies the entry whose
 * Language equals Txt[Dgr], and stores that entry's say as the new "dil", which the next Start
 * reads.
 */
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.UI;

/// <summary>
/// Start and Tiklandi read every Text, Dropdown and GameObject reference below without a null
/// check, so each one must be set in the Inspector. One empty slot throws a NullReferenceException
/// partway through an apply step, and every label after it keeps the previous language.
/// </summary>
public class ItemLoader : MonoBehaviour {
public     Text paranizyükleniyor;
public     Text OyuncuBekle;
	/// <summary>
	/// Resource key passed to ItemContainer.Load in all three places this class loads entries, so
	/// changing it moves every lookup at once.
	/// </summary>
	public const string path = "items"; 
	/// <summary>
	/// Indexes 0 to 6 are written on each apply, so the array must have at least seven slots or an
	/// IndexOutOfRangeException stops the step. It holds plain strings rather than labels, so
	/// whatever reads them sees the new language on its next read.
	/// </summary>
	public string[] bildirim; 

/// <summary>
/// Language names indexed by Dgr. Tiklandi reads Txt[Dgr] for Dgr from 0 to 9, so it needs at least
/// ten entries. Its length is also the upper bound Start uses when looking for the stored "dil"
/// index.
/// </summary>
public	string[] Txt;	 
/// <summary>
/// Name of the device's SystemLanguage enum value, for example "Turkish" or "English". An entry
/// only matches in the first-run pass if its Language is exactly this string.
/// </summary>
public	string Tx;
public	Button btn;

	/// <summary>
	/// Filled from the entry's davetaldiniz text on each apply. It is kept as a string rather than
	/// put on a label.
	/// </summary>
	public string davetalindi;
	public	Text haritagaraj;
	public	Text GoldTeklif; 
	public	Text Goldevt;
	public	Text Goldhyr;
	public	Text HalatEvet;
	public	Text Halathayr;
	public	Text Gold_SatinAl;
	public  Text DevamEt;

	//AYlar
	[Header("AYARLAR")]
	public  Text _yenigelismis;
	public  Text _yeniDukkan;
	public  Text _Yeniayarlar;
	public	Text Onayliyormusunuz;
	public	Text OnayEvet;
	public	Text OnayHyr;
	public	Text Üst_yazi;
	public	Text Ayarlar;
	public	Text Müzik;
	public	Text SesEfektleri;
	public	Text Grafik;
	public	Dropdown Dropdow;
	public	Text Dil;
	public	Text Gelismis;
	public	Text KontrolTipi;
	public	Text Buton;
	public	Text Direksiyon;
	public	Text ivme;
	public	Text anti_Aliasing;
	public	Text Kapali;
	public	Text Gölge;
	public	Text Kapali1;
	public	Text Düsük;
	public	Text Orta;
	public	Text Yüksek;
	public	Text KameraMesafesi;
	public	Text Düsük1;
	public	Text Orta1;
	public	Text Yükse1;
	public	Text Efektler;
	public	Text Acik;
	public	Text Kapali2;
	public	Text Titresim;
	public	Text Kapali3;
	public	Text Acik1;public	Text Kaydet;
	public	Text Reset;
	public	Text Profili_Sıfırla;

//SIRALAMALAR
	[Header("SIRALAMALAR")]
	public	Text Sıralamalar;
	public	Text Skorlar;
	public	Text Başarılar;
	public	Text Bağlan;
//GARAJ
	[Header("GARAJ")]
	public	Text Garaj_devamet;
	public	Text Garaj_devamet2;
	public	Text suspCalibration;
	public	Text airCalibration;
	public	Text diffTest;
	public	Text chassisBalance;

	public	Text Yanmenu_güc;
	public	Text Yanmenu_süspansiyon;
	public	Text Yanmenu_tutunma;
	public	Text Yanmenu_fren;
	public	Text Garaj;
	public	Text Ek_Parçalar;
	public	Text Halat;
	public	Text Sahip_Olduklarim;
	public	Text VarsayılanYap;
	public	Text Araclar;
	public	Text SatınAl;

	public	Text Tebrikler;
	public	Text Tebrikleryazi;
	public	Text	Tebrikler_Tamambtn;
	public	Text	Güç;
	public	Text Süspansiyon;
	public	Text Tutunma;
	public	Text	Fren;
//YARDIM
	[Header("YARDIM")]
	public	Text Yardım;
	public	Text Kariyer;
	public	Text KariyerAciklama;
	public	Text ZamanaKarşi;
	public	Text ZamanaKarşıAciklama;
	public Text SerbestMod;
public	Text SerbestModAciklama;
public	Text MultiPlayeryardim;
public	Text MultiPlayerAciklama;
public	Text Ayarlar1;
public	Text AyarlarAciklama;
public	Text AyarlarAciklama2;
public	Text  Gelistirmeler;

//HARiTAM
	[Header("HARiTAM")]
	public	Text Haritam;
//OYUNBASLA
	[Header("OYUNBASLA")]
	public	Text Oyunici_kariyer;
	public	Text Oyunici_Zamanakarsi;
	public	Text ZamanaKarsiText;
	public	Text OyunKurulumu;
	public	Text ZamanDilimi;
	public	Text Gündüz;
	public	Text Gece;
	public	Text Mevsim;
	public	Text Güneşli;
	public	Text Yagmurlu;
	public	Text Karli;
	public	Text Sisli;
	public	Text AraçBicimi;
	public	Text Otomatik;
	public	Text Manuel;
	public	Text ZorlukSeviyesi;
	public	Text Kolay;
	public	Text Normal;
	public	Text Zor;
	public	Text Oyunici_Serbestmod;
	public	Text Multiplayer;
	public	Text OyunModunuzuSecin;
	public	Text MultiplayerMod;
	public	Text HizliOyun;
	public	Text GelenDavetler;
	public	Text ArkadasinlaOyna;
	public	Text tekerler;
	public	Text ozellik;
	public	Text buy;
	public	Text varsayilan;
	public	Text reklamkaldir;

	//Üstyazilar
	[Header("Üstyazilar")]

	public	Text ÜSTYAZi;
	
	/// <summary>
	/// Current language position. It starts at -1, Start sets it from the matched entry's say or
	/// the loop index, and each Tiklandi call advances it by one with wrap-around.
	/// </summary>
	public int Dgr = -1;
	/// <summary>
	/// Rebuilt with four options on each apply. Selection indexes 0 to 3 map to the lowcuk,
	/// normalcik, Hightcik and Customcuk texts in that order.
	/// </summary>
	public Dropdown Drop;
	/// <summary>
	/// Must carry a mainMenu1 component, whose dil sprite array and dil_buton are indexed by the
	/// stored "dil". GetComponent is called again on each line that uses it.
	/// </summary>
	public GameObject MainMeni;
//REKOR SIRALAMALAR
	public Text Face;
	public Text Twit;
	public Text youtube;
	public Text yesilkamera;
//AKTİVİTE
	public Text Begen;
	public Text TakipEtt;
	public Text AboneOll;
	public Text izlee;
	
	/// <summary>
	/// Runs once when the component starts. First-run detection, keyed on "emrex", may pick and
	/// store a language. The stored-index pass that follows always runs, so it has the final say
	/// over every label.
	/// </summary>
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so this branch runs only
		// until "emrex" is set to 1 at the end of the block.
		if(PlayerPrefs.GetInt ("emrex") == 0){
		Tx = Application.systemLanguage.ToString();
			// Every entry is checked, not just the first match, so an entry later in the list can
			// still change "dil".
			ItemContainer itemContainer = ItemContainer.Load(path);
			foreach (Item item in itemContainer.items) {
			// An entry matches only if its Language equals the system language name exactly,
			// including case. If no entry matches and none has a null Language, nothing is written
			// and "dil" keeps its earlier value (0 if never set).
			if (item.Language == Tx) {
			// The flag is chosen from the "dil" value stored before this entry is applied, which
			// is 0 on a true first run. The sprite is set again after this loop, once "dil" holds
			// the new index.
			MainMeni.GetComponent<mainMenu1> ().dil_buton.GetComponent<Image> ().sprite = MainMeni.GetComponent<mainMenu1> ().dil [PlayerPrefs.GetInt ("dil")];
			Ayarlar.text = item.ayarla;				
			davetalindi = item.davetaldiniz;
			paranizyükleniyor.text = item.paranizyükleniyor;
			// The seven notification strings are copied in order, from bildirim1 to bildirim_7,
			// into slots 0 to 6.
			bildirim [0] = item.bildirim1;
			bildirim [1] = item.bildirim_2;
			bildirim [2] = item.bildirim_3;
			bildirim [3] = item.bildirim_4;
			bildirim [4] = item.bildirim_5;
			bildirim [5] = item.bildirim_6;
			bildirim [6] = item.bildirim_7;
			OyuncuBekle.text = item.oyuncubekleniyor;
			Face.text = item.facebook;
			Twit.text = item.twitter;
			youtube.text = item.youtube;
			yesilkamera.text = item.yesilkamera;
			Begen.text = item.begen;
			TakipEtt.text = item.takipet;
			AboneOll.text = item.aboneol;
			izlee.text = item.izle;
			reklamkaldir.text = item.reklamkaldir1;
			haritagaraj.text = item.haritagaraf;
				// Message strings that mainMenu1 uses are pushed into its fields instead of onto
				// labels, so it builds its own dialogs from whichever language was applied last.
				MainMeni.GetComponent<mainMenu1>().imkansiz = item.imkansiz;
			_Yeniayarlar.text = item.ayarlaremre;
			Ayarlar.text = item.ayarla;
			HalatEvet.text = item.onayevet;
			Halathayr.text = item.onayhayir;

			MainMeni.GetComponent<mainMenu1>().halatsenibekliyor = item._halatbekliyor;
			MainMeni.GetComponent<mainMenu1>().Satinalmakistermisiniz = item._satinalmakistermisin;
			MainMeni.GetComponent<mainMenu1>().halatsenibekliyo2 = item.HalatBekliyo2;
			MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar = item._goldyazisi;
			MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar2 = item._goldyazisi2;
			GoldTeklif.text = item._goldtekliff;
			Goldevt.text = item._goldevet;
			Goldhyr.text = item._goldhyr;
			MainMeni.GetComponent<mainMenu1>().üstserbestmod = item._ustserbestmod;
			MainMeni.GetComponent<mainMenu1>().üstzamanakarsi = item._ustzamanakarsi;
			MainMeni.GetComponent<mainMenu1>().Kariyer_ = item._ekariyer;
			MainMeni.GetComponent<mainMenu1>().Kariyeraciklama_ = item._ekariyeraciklama;
			MainMeni.GetComponent<mainMenu1>().ZamanaKarsi_ = item._ezamanakarsi;
			MainMeni.GetComponent<mainMenu1>().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
			MainMeni.GetComponent<mainMenu1>().SerbestMod_ = item._eserbestmod;
			MainMeni.GetComponent<mainMenu1>().Serbestmodaciklama_ = item._eserbestmodaciklama;
			MainMeni.GetComponent<mainMenu1>().Multiplayer_ = item._emultiplayer;
			MainMeni.GetComponent<mainMenu1>().MultiPlayerAciklama_ = item._emultiplayeraciklama;


			MainMeni.GetComponent<mainMenu1>().parayaihtiyacinizvar = item.parayaihtiyacvar;
			MainMeni.GetComponent<mainMenu1>().karsiligi = item.karsiliginda;
			MainMeni.GetComponent<mainMenu1>().parasatinalmakistermisiniz = item.parasatinalmak;
			MainMeni.GetComponent<mainMenu1>().yada = item.yada;
			MainMeni.GetComponent<mainMenu1>().altinkarsiliginda = item.altinkarsiliginda;

			Gold_SatinAl.text = item.satinalgold;
			_yenigelismis.text = item.yenigelismis;
			_yeniDukkan.text = item.yenidükkan;
			// Clearing first keeps the list at exactly four options. Without it each apply would
			// append four more.
			Drop.options.Clear(); 
			Drop.options.Add (new Dropdown.OptionData (){text = item.lowcuk}); 
			Drop.options.Add (new Dropdown.OptionData (){text = item.normalcik}); 
			Drop.options.Add (new Dropdown.OptionData (){text = item.Hightcik}); 
			Drop.options.Add(new Dropdown.OptionData (){text =item.Customcuk}); 
			MultiPlayeryardim.text = item.multiplayer;
			Onayliyormusunuz.text = item.onayliyormusunuz;
			OnayEvet.text = item.onayevet;
			OnayHyr.text = item.onayhayir;
			DevamEt.text = item.devamet;
			Üst_yazi.text = item.üstyazi;
			Ayarlar.text = item.ayarla;
			Müzik.text = item.müzik;
			SesEfektleri.text = item.sesefektleri;
			Grafik.text = item.grafik;
			Dil.text = item.dil;
			Gelismis.text = item.gelismis;
			KontrolTipi.text = item.kontroltipi;
			Buton.text = item.buton;
			Direksiyon.text = item.direksiyon;
			ivme.text = item.ivme;
			anti_Aliasing.text = item.antialiasing;
			Kapali.text = item.kapali;
			Gölge.text = item.gölge;
			Kapali1.text = item.kapali1;
			Düsük.text = item.düsük;
			Orta.text = item.orta;
			Yüksek.text = item.yüksek;
			KameraMesafesi.text = item.kameramesafesi;
			Düsük1.text = item.düsük1;
			Orta1.text = item.orta1;
			Yükse1.text = item.yükse1;
			Efektler.text = item.efektler;
			Acik.text = item.acik;
			Kapali2.text = item.kapali2;
			Titresim.text = item.titresim;
			Kapali3.text = item.kapali3;
			Acik1.text = item.acik1;
			Kaydet.text = item.kaydet;
			Reset.text = item.reset;
			Profili_Sıfırla.text = item.profili_sifirla;

			Sıralamalar.text = item.siralamalar;
			Skorlar.text = item.skorlar;
			Başarılar.text = item.basarilar;
			Bağlan.text = item.baglan;

			Garaj_devamet.text = item.garajdevam;
			// Both continue labels get the same garajdevam text.
			Garaj_devamet2.text = item.garajdevam;
			suspCalibration.text = item.suspCalibration;
			airCalibration.text = item.airCalibration;
			diffTest.text = item.diffTest;
			chassisBalance.text = item.chassisBalance;

			Garaj.text = item.garaj;
			Ek_Parçalar.text = item.ekparcalar;
			Halat.text = item.halat;
			Sahip_Olduklarim.text = item.sahipolduklarim;
			VarsayılanYap.text = item.varsayilanyap;
			Araclar.text = item.araclar;
			SatınAl.text = item.satinal;

			Tebrikler.text = item.tebrikler;
			Tebrikleryazi.text = item.tebrikleryazi;
			Tebrikler_Tamambtn.text = item.tebrikler_tmmbtn;
			Güç.text = item.güc;
			Süspansiyon.text = item.süspansiyon;
			Tutunma.text = item.tutunma;
			Fren.text = item.fren;


			Yanmenu_güc.text = item.yanmenu_güc;
			Yanmenu_fren.text = item.yanmenu_fren;
			Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
			Yanmenu_tutunma.text = item.yanmenu_tutunma;
			Yardım.text = item.yardım;

			Kariyer.text = item.kariyer;
			KariyerAciklama.text = item.kariyeraciklama;
			ZamanaKarşi.text = item.yenizamm;
			ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
			SerbestMod.text = item.yenizamm2;
			SerbestModAciklama.text = item.serbestmodaciklama;
			Multiplayer.text = item.multiplayer_;
			MultiPlayerAciklama.text = item.multiplayeraciklama;
			Ayarlar1.text = item.ayarla1;
			AyarlarAciklama.text = item.ayarlaraciklama;
			AyarlarAciklama2.text = item.ayarlaraciklama2;
			Haritam.text=item.haritam;
				 Gelistirmeler.text=item.gelistirmeler;
			Oyunici_Serbestmod.text=item.serbestmod_;
			Oyunici_kariyer.text=item.oyunici_kariyer;
			Oyunici_Zamanakarsi.text=item.oyunicizamanakarsi;
			ZamanaKarsiText.text=item.zamanakarsitext;
			OyunKurulumu.text=item.oyunkurulumu;
			ZamanDilimi.text=item.Zamandilimi;
			Gündüz.text=item.gündüz;
			Gece.text=item.gece;
			Mevsim.text=item.mevsim;
			Güneşli.text=item.günesli;
			Yagmurlu.text=item.yagmurlu;
			Karli.text=item.karli;
			Sisli.text=item.sisli;
			AraçBicimi.text=item.aracbicimi;
			Otomatik.text=item.otomatik;
			Manuel.text=item.manuel;
			ZorlukSeviyesi.text=item.zorlukseviyesi;
			Kolay.text=item.kolay;
			Normal.text=item.normal;
			Zor.text=item.zor;
			OyunModunuzuSecin.text=item.OyunmodunuzuSecin;
			MultiplayerMod.text=item.MultiplayerMod;
			HizliOyun.text=item.Hizlioyun;
			GelenDavetler.text=item.gelendavetler;
			ArkadasinlaOyna.text=item.arkadasinlaoyna;

				tekerler.text=item.tekerler;
				ozellik.text=item.ozellik;
				buy.text=item.buy;
				varsayilan.text=item.varsayilan;
				// Only slot 0 of the Haberler news array is localized here. Any other slots keep
				// their existing text.
				ÜSTYAZi.GetComponent<Haberler>().Haber[0] = item.üstyazi1;
				// The entry's say becomes the language index. It is written to "dil", which drives
				// the flag sprite and the stored-index pass below. For example, an entry with say
				// 3 stores "dil" = 3.
				Dgr = item.say;
			PlayerPrefs.SetInt("dil", Dgr);
			}
			// An entry with no Language forces index 1. The loop keeps going, so if such an entry
			// comes after the matching one, it overwrites the matched say with 1.
			if (item.Language == null) {
					Dgr = 1;
					PlayerPrefs.SetInt("dil", Dgr);
				}
		}
			// Set after the loop so system-language detection happens once per install. After
			// this, "dil" alone decides the language at startup.
			PlayerPrefs.SetInt ("emrex", 1);
	}
		// Shows the flag for the stored index. "dil" must be a valid index into mainMenu1's dil
		// array here, or this line throws before any text is applied.
		MainMeni.GetComponent<mainMenu1> ().dil_buton.GetComponent<Image> ().sprite = MainMeni.GetComponent<mainMenu1> ().dil [PlayerPrefs.GetInt ("dil")];
		// Only the i that equals the stored "dil" does any work, so this acts as a range check: a
		// "dil" below 0 or not less than Txt.Length applies nothing, and the labels keep the
		// scene's own text.
		for (int i = 0; i < Txt.Length; i++) {
				if (PlayerPrefs.GetInt ("dil") == i) {
				
						Dgr = i;
						// Loaded again even on a first run, so the entry found by say now
						// overwrites what the system-language pass just set.
						ItemContainer itemContainer = ItemContainer.Load (path); 

						foreach (Item item in itemContainer.items) {
								// Entries are matched here by say, not by Language. If several
								// entries share a say, each is applied in turn and the last one's
								// strings remain.
								if (item.say == i) {

						// Same flag lookup as before the loop, made again for each matching entry.
						MainMeni.GetComponent<mainMenu1> ().dil_buton.GetComponent<Image> ().sprite = MainMeni.GetComponent<mainMenu1> ().dil [PlayerPrefs.GetInt ("dil")];
						Ayarlar.text = item.ayarla;				
										davetalindi = item.davetaldiniz;
										paranizyükleniyor.text = item.paranizyükleniyor;
										bildirim [0] = item.bildirim1;
										bildirim [1] = item.bildirim_2;
										bildirim [2] = item.bildirim_3;
										bildirim [3] = item.bildirim_4;
										bildirim [4] = item.bildirim_5;
										bildirim [5] = item.bildirim_6;
										bildirim [6] = item.bildirim_7;
										OyuncuBekle.text = item.oyuncubekleniyor;
										Face.text = item.facebook;
										Twit.text = item.twitter;
										youtube.text = item.youtube;
										yesilkamera.text = item.yesilkamera;
								Begen.text = item.begen;
								TakipEtt.text = item.takipet;
								AboneOll.text = item.aboneol;
								izlee.text = item.izle;
								reklamkaldir.text = item.reklamkaldir1;
								haritagaraj.text = item.haritagaraf;
				MainMeni.GetComponent<mainMenu1>().imkansiz = item.imkansiz;
				_Yeniayarlar.text = item.ayarlaremre;
				Ayarlar.text = item.ayarla;
											HalatEvet.text = item.onayevet;
											Halathayr.text = item.onayhayir;

											MainMeni.GetComponent<mainMenu1>().halatsenibekliyor = item._halatbekliyor;
											MainMeni.GetComponent<mainMenu1>().Satinalmakistermisiniz = item._satinalmakistermisin;
											MainMeni.GetComponent<mainMenu1>().halatsenibekliyo2 = item.HalatBekliyo2;
											MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar = item._goldyazisi;
											MainMeni.GetComponent<mainMenu1>()._altinaihtiyacvar2 = item._goldyazisi2;
											GoldTeklif.text = item._goldtekliff;
											Goldevt.text = item._goldevet;
											Goldhyr.text = item._goldhyr;
											MainMeni.GetComponent<mainMenu1>().üstserbestmod = item._ustserbestmod;
											MainMeni.GetComponent<mainMenu1>().üstzamanakarsi = item._ustzamanakarsi;
											MainMeni.GetComponent<mainMenu1>().Kariyer_ = item._ekariyer;
											MainMeni.GetComponent<mainMenu1>().Kariyeraciklama_ = item._ekariyeraciklama;
											MainMeni.GetComponent<mainMenu1>().ZamanaKarsi_ = item._ezamanakarsi;
											MainMeni.GetComponent<mainMenu1>().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
											MainMeni.GetComponent<mainMenu1>().SerbestMod_ = item._eserbestmod;
											MainMeni.GetComponent<mainMenu1>().Serbestmodaciklama_ = item._eserbestmodaciklama;
											MainMeni.GetComponent<mainMenu1>().Multiplayer_ = item._emultiplayer;
											MainMeni.GetComponent<mainMenu1>().MultiPlayerAciklama_ = item._emultiplayeraciklama;


											MainMeni.GetComponent<mainMenu1>().parayaihtiyacinizvar = item.parayaihtiyacvar;
											MainMeni.GetComponent<mainMenu1>().karsiligi = item.karsiliginda;
											MainMeni.GetComponent<mainMenu1>().parasatinalmakistermisiniz = item.parasatinalmak;
											MainMeni.GetComponent<mainMenu1>().yada = item.yada;
											MainMeni.GetComponent<mainMenu1>().altinkarsiliginda = item.altinkarsiliginda;

											Gold_SatinAl.text = item.satinalgold;
										_yenigelismis.text = item.yenigelismis;
										_yeniDukkan.text = item.yenidükkan;
										// Cleared and refilled in the same order as in the
										// first-run pass, so an existing dropdown selection index
										// keeps its meaning across languages.
										Drop.options.Clear(); 
										Drop.options.Add (new Dropdown.OptionData (){text = item.lowcuk}); 
										Drop.options.Add (new Dropdown.OptionData (){text = item.normalcik}); 
										Drop.options.Add (new Dropdown.OptionData (){text = item.Hightcik}); 
										Drop.options.Add(new Dropdown.OptionData (){text =item.Customcuk}); 
										MultiPlayeryardim.text = item.multiplayer;
										Onayliyormusunuz.text = item.onayliyormusunuz;
										OnayEvet.text = item.onayevet;
										OnayHyr.text = item.onayhayir;
										DevamEt.text = item.devamet;
										Üst_yazi.text = item.üstyazi;
										Ayarlar.text = item.ayarla;
										Müzik.text = item.müzik;
										SesEfektleri.text = item.sesefektleri;
										Grafik.text = item.grafik;
										Dil.text = item.dil;
										Gelismis.text = item.gelismis;
										KontrolTipi.text = item.kontroltipi;
										Buton.text = item.buton;
										Direksiyon.text = item.direksiyon;
										ivme.text = item.ivme;
										anti_Aliasing.text = item.antialiasing;
										Kapali.text = item.kapali;
										Gölge.text = item.gölge;
										Kapali1.text = item.kapali1;
										Düsük.text = item.düsük;
										Orta.text = item.orta;
										Yüksek.text = item.yüksek;
										KameraMesafesi.text = item.kameramesafesi;
										Düsük1.text = item.düsük1;
										Orta1.text = item.orta1;
										Yükse1.text = item.yükse1;
										Efektler.text = item.efektler;
										Acik.text = item.acik;
										Kapali2.text = item.kapali2;
										Titresim.text = item.titresim;
										Kapali3.text = item.kapali3;
										Acik1.text = item.acik1;
										Kaydet.text = item.kaydet;
										Reset.text = item.reset;
										Profili_Sıfırla.text = item.profili_sifirla;

					Sıralamalar.text = item.siralamalar;
					Skorlar.text = item.skorlar;
					Başarılar.text = item.basarilar;
					Bağlan.text = item.baglan;

				Garaj_devamet.text = item.garajdevam;
				Garaj_devamet2.text = item.garajdevam;
				// The four calibration labels are filled from entry fields with the same names.
				suspCalibration.text = item.suspCalibration;
				airCalibration.text = item.airCalibration;
				diffTest.text = item.diffTest;
				chassisBalance.text = item.chassisBalance;

					Garaj.text = item.garaj;
					Ek_Parçalar.text = item.ekparcalar;
					Halat.text = item.halat;
					Sahip_Olduklarim.text = item.sahipolduklarim;
					VarsayılanYap.text = item.varsayilanyap;
					Araclar.text = item.araclar;
					SatınAl.text = item.satinal;

						Tebrikler.text = item.tebrikler;
						Tebrikleryazi.text = item.tebrikleryazi;
					 Tebrikler_Tamambtn.text = item.tebrikler_tmmbtn;
						Güç.text = item.güc;
Süspansiyon.text = item.süspansiyon;
Tutunma.text = item.tutunma;
									Fren.text = item.fren;


					// Side-menu labels take separate yanmenu_ fields, which are distinct from the
					// garage labels filled just above.
					Yanmenu_güc.text = item.yanmenu_güc;
					Yanmenu_fren.text = item.yanmenu_fren;
					Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
					Yanmenu_tutunma.text = item.yanmenu_tutunma;
					Yardım.text = item.yardım;

					Kariyer.text = item.kariyer;
					KariyerAciklama.text = item.kariyeraciklama;
					ZamanaKarşi.text = item.yenizamm;
					ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
					SerbestMod.text = item.yenizamm2;
					SerbestModAciklama.text = item.serbestmodaciklama;
					Multiplayer.text = item.multiplayer_;
					MultiPlayerAciklama.text = item.multiplayeraciklama;
					Ayarlar1.text = item.ayarla1;
					AyarlarAciklama.text = item.ayarlaraciklama;
					AyarlarAciklama2.text = item.ayarlaraciklama2;
					Haritam.text=item.haritam;
				Gelistirmeler.text=item.gelistirmeler;
										Oyunici_Serbestmod.text=item.serbestmod_;
										Oyunici_kariyer.text=item.oyunici_kariyer;
										Oyunici_Zamanakarsi.text=item.oyunicizamanakarsi;
										ZamanaKarsiText.text=item.zamanakarsitext;
										OyunKurulumu.text=item.oyunkurulumu;
										ZamanDilimi.text=item.Zamandilimi;
										Gündüz.text=item.gündüz;
										Gece.text=item.gece;
										Mevsim.text=item.mevsim;
										Güneşli.text=item.günesli;
										Yagmurlu.text=item.yagmurlu;
										Karli.text=item.karli;
										Sisli.text=item.sisli;
										AraçBicimi.text=item.aracbicimi;
										Otomatik.text=item.otomatik;
										Manuel.text=item.manuel;
										ZorlukSeviyesi.text=item.zorlukseviyesi;
										Kolay.text=item.kolay;
										Normal.text=item.normal;
										Zor.text=item.zor;
										OyunModunuzuSecin.text=item.OyunmodunuzuSecin;
										MultiplayerMod.text=item.MultiplayerMod;
										HizliOyun.text=item.Hizlioyun;
										GelenDavetler.text=item.gelendavetler;
										ArkadasinlaOyna.text=item.arkadasinlaoyna;
				tekerler.text=item.tekerler;
				ozellik.text=item.ozellik;
				buy.text=item.buy;
				varsayilan.text=item.varsayilan;
				// As in the first-run pass, only Haber[0] changes.
				ÜSTYAZi.GetComponent<Haberler>().Haber[0] = item.üstyazi1;
					}
				}		
			}
		}
	}

	/// <summary>
	/// Language button handler that moves Dgr one step forward, wrapping from 9 to 0. For example,
	/// Dgr 9 becomes -1 in the first check and then 0 in the second. Dgr -1 (never set) becomes 0,
	/// and 4 becomes 5. It then applies the entry whose Language equals Txt[Dgr].
	/// </summary>
	public	void Tiklandi()
	{
		// Wrapping sets -1 rather than 0 because the next check always runs and adds one, which
		// lands on 0.
		if (Dgr == 9) {
			Dgr = -1;
			PlayerPrefs.SetInt("xlm", Dgr);
		}
		// A Dgr above 9, for example a say of 12 set by Start, fails both checks, and the click
		// changes nothing.
		if (Dgr < 9) 
		{
			Dgr = Dgr + 1;
			// The new position is saved under "xlm" before any entry is searched. It is saved even
			// if no entry matches.
			PlayerPrefs.SetInt("xlm", Dgr);
			// The entries are reloaded on every click.
			ItemContainer itemContainer = ItemContainer.Load(path);
			foreach (Item item in itemContainer.items) {
				// Matches by name through Txt, so Txt must have an entry at each index from 0 to
				// 9. If no entry matches, Dgr still advances and "xlm" is still saved, but no
				// label changes.
				if (item.Language == Txt [Dgr]) {
					// "dil" is set to Dgr here so that the flag lookup on the next line shows the
					// newly chosen language's flag.
					PlayerPrefs.SetInt ("dil", Dgr);
					MainMeni.GetComponent<mainMenu1> ().dil_buton.GetComponent<Image> ().sprite = MainMeni.GetComponent<mainMenu1> ().dil [PlayerPrefs.GetInt ("dil")];
					davetalindi = item.davetaldiniz;
					paranizyükleniyor.text = item.paranizyükleniyor;
					bildirim [0] = item.bildirim1;
					bildirim [1] = item.bildirim_2;
					bildirim [2] = item.bildirim_3;
					bildirim [3] = item.bildirim_4;
					bildirim [4] = item.bildirim_5;
					bildirim [5] = item.bildirim_6;
					bildirim [6] = item.bildirim_7;
					OyuncuBekle.text = item.oyuncubekleniyor;
					Face.text = item.facebook;
					Twit.text = item.twitter;
					youtube.text = item.youtube;
					yesilkamera.text = item.yesilkamera;
					Begen.text = item.begen;
					TakipEtt.text = item.takipet;
					AboneOll.text = item.aboneol;
					izlee.text = item.izle;
					reklamkaldir.text = item.reklamkaldir1;
					haritagaraj.text = item.haritagaraf;
					MainMeni.GetComponent<mainMenu1> ().imkansiz = item.imkansiz;
					_Yeniayarlar.text = item.ayarlaremre;
					// Unlike Start, this pass sets Ayarlar only twice, here and in the settings
					// group below.
					Ayarlar.text = item.ayarla;
					HalatEvet.text = item.onayevet;
					Halathayr.text = item.onayhayir;

					MainMeni.GetComponent<mainMenu1> ().halatsenibekliyor = item._halatbekliyor;
					MainMeni.GetComponent<mainMenu1> ().Satinalmakistermisiniz = item._satinalmakistermisin;
					MainMeni.GetComponent<mainMenu1> ().halatsenibekliyo2 = item.HalatBekliyo2;
					MainMeni.GetComponent<mainMenu1> ()._altinaihtiyacvar = item._goldyazisi;
					MainMeni.GetComponent<mainMenu1> ()._altinaihtiyacvar2 = item._goldyazisi2;
					GoldTeklif.text = item._goldtekliff;
					Goldevt.text = item._goldevet;
					Goldhyr.text = item._goldhyr;
					MainMeni.GetComponent<mainMenu1> ().üstserbestmod = item._ustserbestmod;
					MainMeni.GetComponent<mainMenu1> ().üstzamanakarsi = item._ustzamanakarsi;
					MainMeni.GetComponent<mainMenu1> ().Kariyer_ = item._ekariyer;
					MainMeni.GetComponent<mainMenu1> ().Kariyeraciklama_ = item._ekariyeraciklama;
					MainMeni.GetComponent<mainMenu1> ().ZamanaKarsi_ = item._ezamanakarsi;
					MainMeni.GetComponent<mainMenu1> ().ZamanaKarsiAciklama_ = item._ezamanakarsiaciklama;
					MainMeni.GetComponent<mainMenu1> ().SerbestMod_ = item._eserbestmod;
					MainMeni.GetComponent<mainMenu1> ().Serbestmodaciklama_ = item._eserbestmodaciklama;
					MainMeni.GetComponent<mainMenu1> ().Multiplayer_ = item._emultiplayer;
					MainMeni.GetComponent<mainMenu1> ().MultiPlayerAciklama_ = item._emultiplayeraciklama;


					MainMeni.GetComponent<mainMenu1> ().parayaihtiyacinizvar = item.parayaihtiyacvar;
					MainMeni.GetComponent<mainMenu1> ().karsiligi = item.karsiliginda;
					MainMeni.GetComponent<mainMenu1> ().parasatinalmakistermisiniz = item.parasatinalmak;
					MainMeni.GetComponent<mainMenu1> ().yada = item.yada;
					MainMeni.GetComponent<mainMenu1> ().altinkarsiliginda = item.altinkarsiliginda;

					Gold_SatinAl.text = item.satinalgold;
					_yenigelismis.text = item.yenigelismis;
					_yeniDukkan.text = item.yenidükkan;
					// Rebuilt exactly as in Start, with four options in the same order.
					Drop.options.Clear (); 
					Drop.options.Add (new Dropdown.OptionData () { text = item.lowcuk }); 
					Drop.options.Add (new Dropdown.OptionData () { text = item.normalcik }); 
					Drop.options.Add (new Dropdown.OptionData () { text = item.Hightcik }); 
					Drop.options.Add (new Dropdown.OptionData () { text = item.Customcuk }); 
					MultiPlayeryardim.text = item.multiplayer;
					Onayliyormusunuz.text = item.onayliyormusunuz;
					OnayEvet.text = item.onayevet;
					OnayHyr.text = item.onayhayir;
					DevamEt.text = item.devamet;
					Üst_yazi.text = item.üstyazi;
					Ayarlar.text = item.ayarla;
					Müzik.text = item.müzik;
					SesEfektleri.text = item.sesefektleri;
					Grafik.text = item.grafik;
					Dil.text = item.dil;
					Gelismis.text = item.gelismis;
					KontrolTipi.text = item.kontroltipi;
					Buton.text = item.buton;
					Direksiyon.text = item.direksiyon;
					ivme.text = item.ivme;
					anti_Aliasing.text = item.antialiasing;
					Kapali.text = item.kapali;
					Gölge.text = item.gölge;
					Kapali1.text = item.kapali1;
					Düsük.text = item.düsük;
					Orta.text = item.orta;
					Yüksek.text = item.yüksek;
					KameraMesafesi.text = item.kameramesafesi;
					Düsük1.text = item.düsük1;
					Orta1.text = item.orta1;
					Yükse1.text = item.yükse1;
					Efektler.text = item.efektler;
					Acik.text = item.acik;
					Kapali2.text = item.kapali2;
					Titresim.text = item.titresim;
					Kapali3.text = item.kapali3;
					Acik1.text = item.acik1;
					Kaydet.text = item.kaydet;
					Reset.text = item.reset;
					Profili_Sıfırla.text = item.profili_sifirla;

					Sıralamalar.text = item.siralamalar;
					Skorlar.text = item.skorlar;
					Başarılar.text = item.basarilar;
					Bağlan.text = item.baglan;

					Garaj_devamet.text = item.garajdevam;
					// Both continue labels again share the garajdevam text.
					Garaj_devamet2.text = item.garajdevam;
					suspCalibration.text = item.suspCalibration;
					airCalibration.text = item.airCalibration;
					diffTest.text = item.diffTest;
					chassisBalance.text = item.chassisBalance;

					Garaj.text = item.garaj;
					Ek_Parçalar.text = item.ekparcalar;
					Halat.text = item.halat;
					Sahip_Olduklarim.text = item.sahipolduklarim;
					VarsayılanYap.text = item.varsayilanyap;
					Araclar.text = item.araclar;
					SatınAl.text = item.satinal;

					Tebrikler.text = item.tebrikler;
					Tebrikleryazi.text = item.tebrikleryazi;
					Tebrikler_Tamambtn.text = item.tebrikler_tmmbtn;
					Güç.text = item.güc;
					Süspansiyon.text = item.süspansiyon;
					Tutunma.text = item.tutunma;
					Fren.text = item.fren;


					Yanmenu_güc.text = item.yanmenu_güc;
					Yanmenu_fren.text = item.yanmenu_fren;
					Yanmenu_süspansiyon.text = item.yanmenu_süspansiyon;
					Yanmenu_tutunma.text = item.yanmenu_tutunma;
					Yardım.text = item.yardım;

					Kariyer.text = item.kariyer;
					KariyerAciklama.text = item.kariyeraciklama;
					ZamanaKarşi.text = item.yenizamm;
					ZamanaKarşıAciklama.text = item.zamanakarsiaciklama;
					SerbestMod.text = item.yenizamm2;
					SerbestModAciklama.text = item.serbestmodaciklama;
					Multiplayer.text = item.multiplayer_;
					MultiPlayerAciklama.text = item.multiplayeraciklama;
					Ayarlar1.text = item.ayarla1;
					AyarlarAciklama.text = item.ayarlaraciklama;
					AyarlarAciklama2.text = item.ayarlaraciklama2;
					Haritam.text = item.haritam;
					Gelistirmeler.text = item.gelistirmeler;
					Oyunici_Serbestmod.text = item.serbestmod_;
					Oyunici_kariyer.text = item.oyunici_kariyer;
					Oyunici_Zamanakarsi.text = item.oyunicizamanakarsi;
					ZamanaKarsiText.text = item.zamanakarsitext;
					OyunKurulumu.text = item.oyunkurulumu;
					ZamanDilimi.text = item.Zamandilimi;
					Gündüz.text = item.gündüz;
					Gece.text = item.gece;
					Mevsim.text = item.mevsim;
					Güneşli.text = item.günesli;
					Yagmurlu.text = item.yagmurlu;
					Karli.text = item.karli;
					Sisli.text = item.sisli;
					AraçBicimi.text = item.aracbicimi;
					Otomatik.text = item.otomatik;
					Manuel.text = item.manuel;
					ZorlukSeviyesi.text = item.zorlukseviyesi;
					Kolay.text = item.kolay;
					Normal.text = item.normal;
					Zor.text = item.zor;
					OyunModunuzuSecin.text = item.OyunmodunuzuSecin;
					MultiplayerMod.text = item.MultiplayerMod;
					HizliOyun.text = item.Hizlioyun;
					GelenDavetler.text = item.gelendavetler;
					ArkadasinlaOyna.text = item.arkadasinlaoyna;

					tekerler.text = item.tekerler;
					ozellik.text = item.ozellik;
					buy.text = item.buy;
					varsayilan.text = item.varsayilan;
					// The news component's first slot follows the new language, as in Start.
					ÜSTYAZi.GetComponent<Haberler> ().Haber [0] = item.üstyazi1;

					// Replaces the Dgr written above with the entry's own say. The next Start
					// applies the entry with that say. For example, if Txt[2] matches an entry
					// whose say is 5, "dil" ends as 5 while Dgr stays 2.
					PlayerPrefs.SetInt ("dil", item.say); 

				}
			}
		}
	}
}
