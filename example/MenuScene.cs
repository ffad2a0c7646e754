// Scene 0, the menu: the garage camera, the menu canvas with its scripts and panels, the garage trucks and the
// object tagged "silinmicek" that keeps the drivable trucks; values as the inspector would hold them. Specs per garage
// truck: money, upgrade prices (ucret) x3, upgrade steps (kacKac) x3, power, suspantion, friction, fren.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class MenuScene
{
    static Transform T(string n, Transform p, params Type[] c) => Filler.Child(p, n, c);
    /// <summary>
    /// Returns the object it hides, so that hiding can happen inside an assignment.
    /// </summary>
    static GameObject Off(GameObject g) { g.SetActive(false); return g; }
    /// <summary>
    /// Makes n sprites with the parameterless constructor, none of them with a texture.
    /// </summary>
    static Sprite[] Sprites(int n) => Enumerable.Range(0, n).Select(i => new Sprite()).ToArray();
    /// <summary>
    /// Sets a public field by name. For an unknown name GetField gives null, and the call then
    /// throws.
    /// </summary>
    static void Set(object o, string field, object v) => o.GetType().GetField(field).SetValue(o, v);

    /// <summary>
    /// Makes one child per name and shows only the child at index on, so an on outside the range
    /// hides them all. For example, on = 2 with yakin, orta, uzak shows only uzak.
    /// </summary>
    static Transform Choice(string n, Transform p, int on, params string[] kids)
    {
        Transform t = T(n, p);
        for (int i = 0; i < kids.Length; i++) T(kids[i], t).gameObject.SetActive(i == on);
        return t;
    }

    /// <summary>
    /// Index i names the garage truck built from row i of Specs. Both hold seven entries.
    /// </summary>
    public static readonly string[] TruckNames = { "K-az jeep", "S-Land Gunboat", "Land Launcher", "Land diva", "Sk5 jeep", "Ground Leopar", "Pietra" };
    /// <summary>
    /// Eleven columns per row, read by Build at the fixed indices 0 to 10 in the order the file's
    /// opening comment gives.
    /// </summary>
    static readonly int[,] Specs = {
        { 5000, 1000, 2000, 3000, 10, 10, 15, 60, 50, 55, 50 },
        { 15000, 2000, 4000, 6000, 10, 15, 15, 75, 60, 60, 65 },
        { 30000, 3000, 6000, 9000, 10, 15, 20, 90, 70, 70, 75 },
        { 45000, 4000, 8000, 12000, 15, 15, 20, 100, 85, 75, 80 },
        { 60000, 5000, 10000, 15000, 15, 20, 20, 110, 90, 90, 90 },
        { 100000, 7000, 14000, 21000, 15, 20, 25, 130, 105, 100, 110 },
        { 150000, 10000, 20000, 30000, 20, 25, 30, 150, 120, 115, 125 } };

    public static void Build()
    {
        Transform araclar = T("Araclar", null);
        // Each *_bas field starts equal to the value it pairs with.
        for (int i = 0; i < TruckNames.Length; i++)
        {
            Transform a = T(TruckNames[i], araclar);
            specifications s = a.gameObject.AddComponent<specifications>();
            s.money = Specs[i, 0];
            s.ucret = new[] { Specs[i, 1], Specs[i, 2], Specs[i, 3] };
            s.kacKac = new[] { Specs[i, 4], Specs[i, 5], Specs[i, 6] };
            s.power = s.power_bas = Specs[i, 7]; s.suspantion = s.suspantion_bas = Specs[i, 8];
            s.friction = s.friction_bas = Specs[i, 9]; s.fren = s.fren_bas = Specs[i, 10];
            // govde gets tekerler, kabin, kasa and stickerlar in that order, so stickerlar is its
            // child 3, which ek_parca relies on further down.
            Transform govde = T("govde", a), tekerler = T("tekerler", govde);
            for (int k = 0; k < 4; k++)
                T("tireCollider" + (k == 0 ? "" : k.ToString()), tekerler, typeof(SphereCollider)).localPosition = new Vector3(k % 2 == 0 ? -1f : 1f, 0.5f, k < 2 ? 1.6f : -1.6f);
            T("kabin", govde); T("kasa", govde);
            Transform stickers = T("stickerlar", govde);
            for (int k = 0; k < 5; k++) Off(T("sticker" + k, stickers).gameObject);
            // Every garage truck starts hidden. Araclar's children follow the TruckNames order.
            Off(a.gameObject);
        }
        // Four root objects named zemin, zemin1, zemin2 and zemin3, handed to mainMenu1 below.
        GameObject[] zemin = Enumerable.Range(0, 4).Select(k => T("zemin" + (k == 0 ? "" : k.ToString()), null).gameObject).ToArray();

        GameObject cam = new GameObject("Main Camera", typeof(Camera), typeof(AudioSource), typeof(bl_CameraOrbit)) { tag = "MainCamera" };
        // An empty clip, set to loop.
        cam.GetComponent<AudioSource>().clip = new AudioClip();
        cam.GetComponent<AudioSource>().loop = true;
        bl_CameraOrbit orbit = cam.GetComponent<bl_CameraOrbit>();
        orbit.Target = araclar; orbit.Distance = 8f; orbit.rotx = 15f; orbit.roty = 140f;

        GameObject silinmicek = new GameObject("silinmicek") { tag = "silinmicek" };
        // ek_parca later reads seven trucks from child 0 of this object, so Trucks.Build has to
        // place them there, in order.
        Trucks.Build(silinmicek.transform);
        silinmicek.AddComponent<Singleton>();

        Transform c = T("Canvas", null);
        mainMenu1 m = c.gameObject.AddComponent<mainMenu1>();
        ItemLoader il = T("ItemLoader", c).gameObject.AddComponent<ItemLoader>();

        m.Araclar = araclar;
        m.zemin = zemin[0]; m.zemin1 = zemin[1]; m.zemin2 = zemin[2]; m.zemin3 = zemin[3];
        m.DevamDegeri = -1f;
        m.speed = 1500f;
        m.dil = Sprites(10);
        m.MusicAcilcakKapatilacak = new GameObject[0];
        m.SoundAcilcakKapatilacak = new GameObject[0];
        m.objeler = new Transform[0];

        Transform harita = T("Kariyerr", c);
        m.Kariyerr = harita.gameObject;
        // 35 buttons in rows of ten: i % 10 picks the column, 130 apart from x = -585, and i / 10
        // picks the row, 220 apart downward from y = 250. For example, level23 (i = 22) sits at
        // (-325, -190).
        m.level_button = new Transform[35];
        for (int i = 0; i < 35; i++)
        {
            Transform b = m.level_button[i] = T("level" + (i + 1), harita, typeof(Image), typeof(Button));
            ((RectTransform)b).anchoredPosition = new Vector2(-585f + 130f * (i % 10), 250f - 220f * (i / 10));
            // Each button gets four bare children in this order.
            foreach (string n in new[] { "golge", "kilit", "kilit_cerceve", "kilit_yazi" }) T(n, b);
        }
        // Ten highlights, mapHighLight1 to mapHighLight10, all hidden.
        m.mapHighLight = Enumerable.Range(1, 10).Select(i => Off(T("mapHighLight" + i, harita).gameObject)).ToArray();
        m.secili_alti = T("secili_alti", harita, typeof(RectTransform));
        m.level_yazi = T("level_yazi", harita, typeof(Text)).gameObject;

        Transform adv = m.Advanced = T("Advanced", c);
        // Most rows show their first child. The camera distance row shows its third, and the
        // particles and titresim rows their second.
        m.kontrol_obje = Choice("kontrol_obje", adv, 0, "buton", "direksiyon", "ivme");
        m.kontrol_obje_anti = Choice("kontrol_obje_anti", adv, 0, "kapali", "x2", "x4", "x8");
        m.kontrol_obje_golge = Choice("kontrol_obje_golge", adv, 0, "kapali", "dusuk", "orta", "yuksek");
        m.kontrol_kamera_mesafe = Choice("kontrol_kamera_mesafe", adv, 2, "yakin", "orta", "uzak");
        m.kontrol_kamera_particles = Choice("kontrol_kamera_particles", adv, 1, "kapali", "acik");
        m.kontrol_kamera_titresim = Choice("kontrol_kamera_titresim", adv, 1, "kapali", "acik");

        Transform ayar = m.SettinsPanel = T("SettinsPanel", c);
        Dropdown dr = m.dr = T("Dropdown", ayar, typeof(Dropdown)).GetComponent<Dropdown>();
        // Options are added in this order, so a Dropdown value of 0 is Low and 3 is Custom.
        foreach (string o in new[] { "Low", "Normal", "High", "Custom" }) dr.options.Add(new Dropdown.OptionData(o));
        m.Dropdown = dr.gameObject;
        (m.musicOn, m.musicOff, m.soundOn, m.soundOff) = (T("musicOn", ayar).gameObject, Off(T("musicOff", ayar).gameObject), T("soundOn", ayar).gameObject, Off(T("soundOff", ayar).gameObject));
        m.dil_buton = T("dil_buton", ayar, typeof(Image)).gameObject;

        Transform d2 = T("DevamEt2", c);
        m.DevamEt2 = d2.gameObject;
        // heads[k] and marks[k] go together. Each head names a Text on ItemLoader and a Choice row
        // whose children go to mainMenu1 fields named after the marks, with the first of each
        // shown.
        string[] heads = { "ZamanDilimi", "Mevsim", "AraçBicimi", "ZorlukSeviyesi" };
        string[][] marks = { new[] { "gunduzİmage", "geceİmage" }, new[] { "gunesliİmage", "yagmurluİmage", "karliİmage", "sisliİmage" },
            new[] { "otomatikİmage", "manuelİmage" }, new[] { "kolayİmage", "normalİmage", "zorİmage" } };
        for (int k = 0; k < 4; k++)
        {
            Set(il, heads[k], T(heads[k], d2, typeof(Text)).GetComponent<Text>());
            Transform row = Choice(heads[k] + "_secim", d2, 0, marks[k]);
            // GetChild(i) is the i-th mark, because Choice creates the children in order.
            for (int i = 0; i < marks[k].Length; i++) Set(m, marks[k][i], row.GetChild(i).gameObject);
        }
        T("devam", d2, typeof(Button)); T("ust_yazi", d2, typeof(Text));

        Transform d3 = T("DevamEt3", c);
        m.DevamEt3 = d3.gameObject;
        m.hizli_oyun_text = T("hizli_oyun_text", d3, typeof(Text));

        Transform uyari = T("panel_uyari", c), satin = m.panel_satin_alindi = T("panel_satin_alindi", c), gold = m.gold_panel_satin_al = T("gold_panel_satin_al", c);
        // Only panel_uyari is stored as a GameObject. The other two panel fields take transforms.
        m.panel_uyari = uyari.gameObject;
        T("ikon", uyari, typeof(Image));
        Transform yazi = T("icerik", uyari);
        T("baslik", yazi, typeof(Text)); T("yazi", yazi, typeof(Text));
        // yazi is reused for the second panel's icerik, and that panel's two Texts go to
        // ItemLoader.
        yazi = T("icerik", satin);
        il.Tebrikler = T("baslik", yazi, typeof(Text)).GetComponent<Text>();
        il.Tebrikleryazi = T("yazi", yazi, typeof(Text)).GetComponent<Text>();
        T("altin", gold, typeof(Image)); T("fiyat", gold, typeof(Text));

        Transform sosyal = m.Sosyal_medya = T("Sosyal_medya", c);
        // Three parallel arrays: k picks the mainMenu1 field, the ItemLoader Text for the label,
        // and the ItemLoader Text on the button.
        string[] social = { "face", "twit", "youtube" }, socialText = { "Face", "Twit", "youtube" }, socialButton = { "Begen", "TakipEtt", "AboneOll" };
        for (int k = 0; k < 3; k++)
        {
            Transform s = T(social[k], sosyal);
            Set(m, social[k], s);
            T("ikon", s, typeof(Image));
            Set(il, socialText[k], T("yazi", s, typeof(Text)).GetComponent<Text>());
            // The button object carries both a Button and a Text, and the Text goes to ItemLoader.
            Set(il, socialButton[k], T("buton", s, typeof(Button), typeof(Text)).GetComponent<Text>());
            Off(T("alindi", s).gameObject);
        }

        Transform pay = m.PayPanel = T("PayPanel", c);
        // The xp objects are PayPanel's first five children, so GetChild(i) below finds them again
        // and price[i] goes with xp[i]. xpon, for example, reads $0.99.
        string[] xp = { "xpon", "xpyirmi", "xpyetmis", "xpyuzel", "xpyediyuz" }, price = { "$0.99", "$1.99", "$4.99", "$9.99", "$29.99" };
        for (int i = 0; i < 5; i++) Set(m, xp[i], T(xp[i], pay, typeof(Text)).gameObject);
        for (int i = 0; i < 5; i++) pay.GetChild(i).GetComponent<Text>().text = price[i];
        // The script added last goes on a panel that is already hidden.
        Off(pay.gameObject).AddComponent<heyzap_odul>();

        m.testler = T("testler", c).gameObject;
        Transform garaj = T("Garaj", c);
        m.Garaj = garaj.gameObject;
        m.isim = T("isim", garaj, typeof(Text)).gameObject;
        Transform bilgi = m.Bilgilerr = T("Bilgilerr", garaj);
        m.Guc = T("Guc", bilgi, typeof(Image)); m.Suspensiyon = T("Suspensiyon", bilgi, typeof(Image));
        m.Tutunma = T("Tutunma", bilgi, typeof(Image)); m.Freen = T("Freen", bilgi, typeof(Image));
        // The four bars start with no width and a height of 20. The cast works because their Image
        // brings a RectTransform.
        foreach (Transform bar in new[] { m.Guc, m.Suspensiyon, m.Tutunma, m.Freen }) ((RectTransform)bar).sizeDelta = new Vector2(0f, 20f);
        m.seviye_acildi_bas = T("seviye_acildi_bas", c, typeof(Text));
        m.seviye_acildi_bit = T("seviye_acildi_bit", c, typeof(Text));

        // Fill creates objects for every covered mainMenu1 field still empty, among them outSide
        // and panel_engel, which are used next. Fields set above are kept.
        Filler.Fill(m);
        m.outSide.position = new Vector3(0f, 2000f, 0f);
        m.panel_engel.position = m.bg_panel_engel.position = m.outSide.position;
        // All of these are Transform fields, either set above or made by Fill, and each is hidden
        // through its object.
        foreach (Transform p in new[] { m.SettinsPanel, m.SettinsBackroundPanel, m.GooglePanel, m.GoogleBackroundPanel, m.yardim, m.YardimBackroundPanel,
            m.Sosyal_medya, m.Sosyal_medyaBackroundPanel, m.PayBackroundPanel, m.Advanced, m.AdvancedBackroundPanel, m.ControllerBackroundPanel,
            m.panel_satin_alindi, m.bg_panel_satin_alindi, m.panel_reset_onay, m.bg_panel_reset_onay, m.gold_panel_satin_al, m.KariyerSec,
            m.KariyerSec1, m.KariyerSec2, m.KariyerSec3, m.HizliOyun, m.TurnuvaOyun, m.ArkadasinlaOyna, m.YanMenu, m.Fitttings, m.Varsayilann })
            Off(p.gameObject);
        // GameObject fields, either set above or made by Fill, all hidden.
        foreach (GameObject g in new[] { m.Garaj, m.DevamEt, m.DevamEt2, m.DevamEt3, m.DevamEt4, m.DevamEt5, m.Kariyerr, m.hediye_panel,
            m.hediye_panel_araba, m.panel_uyari, m.Locked, m.teker_panel, m.stick_panel })
            Off(g);

        // Ten names, as many as the sprites given to m.dil.
        il.Txt = new[] { "English", "Turkish", "German", "French", "Spanish", "Russian", "Portuguese", "Italian", "Arabic", "Chinese" };
        il.bildirim = new string[7];
        // Both dropdown fields point at the one settings Dropdown, whose options were added above.
        il.Drop = il.Dropdow = dr;
        il.MainMeni = c.gameObject;
        // The Text and the Haberler script share one object.
        il.ÜSTYAZi = T("Haberler", c, typeof(Text), typeof(Haberler)).GetComponent<Text>();
        Filler.Fill(il);

        GameObject hm = T("heyzap", c).gameObject;
        // Receives the hediye_panel_araba that Fill made for mainMenu1 and that the list above
        // hid.
        hm.AddComponent<heyzap_menu>().hediye_panel_araba = m.hediye_panel_araba;
        hm.AddComponent<heyzap_banner>();
        hm.AddComponent<heyzap_reklam>();
        T("evet", c).gameObject.AddComponent<evet>().PayPanel = pay.gameObject;

        ek_parca ek = T("ek_parca", c).gameObject.AddComponent<ek_parca>();
        // GetChild(i) follows the TruckNames order. Both arrays hold seven entries.
        ek.araclar = Enumerable.Range(0, 7).Select(i => araclar.GetChild(i).gameObject).ToArray();
        ek.oyun_araclar = Enumerable.Range(0, 7).Select(i => silinmicek.transform.GetChild(0).GetChild(i).gameObject).ToArray();
        ek.stick_canvas = T("stick_canvas", ek.transform);
        for (int i = 0; i < 6; i++)
        {
            // Five buttons named 0ek_parca to 4ek_parca and a sixth named kapat, 100 apart from x
            // = -250 along y = -300, all hidden. For example, kapat (i = 5) sits at (250, -300).
            RectTransform b = (RectTransform)T(i < 5 ? i + "ek_parca" : "kapat", ek.stick_canvas, typeof(Image), typeof(Button));
            b.anchoredPosition = new Vector2(-250f + 100f * i, -300f);
            Off(b.gameObject);
        }
        // This is stickerlar of the first garage truck: Araclar, then the truck, then govde, then
        // child 3.
        ek.stick = araclar.GetChild(0).GetChild(0).GetChild(3);
        ek.buy = T("buy", ek.transform, typeof(Image), typeof(Button));
        // Fill runs after the hand settings, so it only fills what is left empty.
        Filler.Fill(ek);

        for (int i = 0; i < 4; i++)
        {
            // Four objects with sec 0 to 3, each given four sprites.
            lisansKontrol l = T("lisans" + i, c, typeof(Image)).gameObject.AddComponent<lisansKontrol>();
            l.sec = i;
            l.spi = Sprites(4);
        }

        pistollar ps = T("pistollar", c).gameObject.AddComponent<pistollar>();
        Transform pistons = T("pistonlar", null);
        foreach (string n in new[] { "sol_on", "sag_on", "sol_arka", "sag_arka" }) Set(ps, n, T(n, pistons).gameObject);
        // Iterating a Transform visits its children, so all four pistons get y = -0.239.
        foreach (Transform p in pistons) p.localPosition = new Vector3(0f, -0.239f, 0f);
        for (int i = 1; i <= 4; i++) Set(ps, "test" + i + "_buton", T("test" + i + "_buton", m.testler.transform, typeof(Button)).gameObject);
        // test_panel sits under the pistollar object and starts hidden.
        ps.test_panel = Off(T("test_panel", ps.transform).gameObject);

        T("gradientKontrol", c).gameObject.AddComponent<gradientKontrol>().speed = 1500f;
        T("izle", c, typeof(Button)).gameObject.AddComponent<izle>();
        T("fpscounter", c).gameObject.AddComponent<fpscounter>();
        Transform rc = T("ReklamCikar", c);
        // The ReklamPanel is a hidden child of the ReklamCikar object that holds it.
        rc.gameObject.AddComponent<ReklamCikar>().ReklamPanel = Off(T("ReklamPanel", rc).gameObject);
        Transform d = T("deneme", null, typeof(deneme));
        d.position = new Vector3(6f, 2f, -6f);
        d.GetComponent<deneme>().target = araclar;
    }
}
