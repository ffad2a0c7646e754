// Scene 3, the level map (career levels, time trial and free ride), and scene 2, the loading step; values as the inspector would hold them.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class LoadingScene
{
    /// <summary>
    /// Lays out one root object carrying the yukleme script and makes no other object for this
    /// scene.
    /// </summary>
    public static void Build() => Filler.Make("Yukleme", null, typeof(yukleme));
}

public static class LevelScene
{
    /// <summary>
    /// Takes the name first and then the parent, the reverse of Filler.Child's order.
    /// </summary>
    static Transform T(string n, Transform p, params Type[] c) => Filler.Child(p, n, c);
    /// <summary>
    /// Reads a public instance field by name. For an unknown name GetField returns null, and the
    /// call then throws.
    /// </summary>
    static object Get(object o, string f) => o.GetType().GetField(f).GetValue(o);
    /// <summary>
    /// Accepts either a GameObject or any Component and gives the GameObject, so Off and Add work
    /// on fields of both kinds.
    /// </summary>
    static GameObject Go(object v) => v as GameObject ?? (v as Component).gameObject;

    // Objects named after the fields of o that they fill, under p (UI objects under a canvas).
    static void Put(object o, Transform p, params string[] fields)
    {
        foreach (string f in fields)
        {
            FieldInfo fi = o.GetType().GetField(f);
            Type t = fi.FieldType;
            // part is true for a component type other than Transform or RectTransform. Such a type
            // is added to the new object, while a Transform field just takes the object's own
            // transform.
            bool part = typeof(Component).IsAssignableFrom(t) && !typeof(Transform).IsAssignableFrom(t);
            // A field that isn't a component still gets a RectTransform when the parent has one,
            // so objects under a canvas stay UI objects. Under a plain parent such as the map it
            // gets a bare object.
            Transform x = T(f, p, part ? new[] { t } : p is RectTransform ? new[] { typeof(RectTransform) } : new Type[0]);
            // The stored value matches the field type: the GameObject itself, the transform (the
            // RectTransform when one was added), or the added component.
            fi.SetValue(o, t == typeof(GameObject) ? x.gameObject : typeof(Transform).IsAssignableFrom(t) ? x : (object)x.GetComponent(t));
        }
    }
    /// <summary>
    /// Each named field must already hold an object, for example one made by Put. The object is
    /// deactivated and stays in the hierarchy.
    /// </summary>
    static void Off(object o, params string[] fields) { foreach (string f in fields) Go(Get(o, f)).SetActive(false); }
    /// <summary>
    /// Adds the component to the object behind a field. When that component is a Text, its text is
    /// set, and it is set to null if no text is passed.
    /// </summary>
    static T Add<T>(object o, string f, string text = null) where T : Component
    {
        T c = Go(Get(o, f)).AddComponent<T>();
        if (c is Text x) x.text = text;
        return c;
    }

    /// <summary>
    /// Sets the world position and a turn about y only, with x and z rotation at 0.
    /// </summary>
    static Transform At(string n, Transform p, float x, float y, float z, float ry = 0)
    {
        Transform t = T(n, p);
        t.position = new Vector3(x, y, z);
        t.eulerAngles = new Vector3(0, ry, 0);
        return t;
    }
    /// <summary>
    /// Builds count objects named n0, n1 and so on, each raised 1 above the y the function returns.
    /// For example, the bitis row puts bitis0 at (-450, 1, 400) and bitis9 at (450, 1, 400), both
    /// turned 180 degrees.
    /// </summary>
    static Transform[] Row(string n, Transform p, int count, Func<int, Vector3> pos, float ry = 0) =>
        Enumerable.Range(0, count).Select(i => { Vector3 v = pos(i); return At(n + i, p, v.x, v.y + 1, v.z, ry); }).ToArray();
    /// <summary>
    /// Gives a pair of hidden objects 20 apart along x. With x = -400 and z = -250 they stand at
    /// (-400, 1, -250) and (-380, 1, -250).
    /// </summary>
    static Transform[] Props(string n, Transform p, float x, float z) =>
        Row(n, p, 2, i => new Vector3(x + 20 * i, 0, z)).Select(t => { t.gameObject.SetActive(false); return t; }).ToArray();

    /// <summary>
    /// Unlike Row, this uses the position exactly as given. The scripts go on the same object as
    /// the trigger box.
    /// </summary>
    static GameObject Zone(string n, Transform p, Vector3 pos, Vector3 size, params Type[] scripts)
    {
        Transform z = At(n, p, pos.x, pos.y, pos.z);
        BoxCollider b = z.gameObject.AddComponent<BoxCollider>();
        b.size = size; b.isTrigger = true;
        foreach (Type s in scripts) z.gameObject.AddComponent(s);
        return z.gameObject;
    }

    /// <summary>
    /// Reads rgb in groups of three, scales each channel by k, truncates it to a byte and sets
    /// alpha to 255. One or two leftover values are dropped. For example, k = 0.8 on 128, 160, 200
    /// gives 102, 128, 160.
    /// </summary>
    static Color32[] Colors(float k, params int[] rgb) =>
        Enumerable.Range(0, rgb.Length / 3).Select(i => new Color32((byte)(rgb[3 * i] * k), (byte)(rgb[3 * i + 1] * k), (byte)(rgb[3 * i + 2] * k), 255)).ToArray();

    /// <summary>
    /// The camera stays inactive until the end of Build. Its scripts therefore don't wake before
    /// every field below has been set.
    /// </summary>
    public static void Build()
    {
        GameObject cam = new GameObject("Main Camera") { tag = "MainCamera" };
        cam.SetActive(false);
        foreach (Type t in new[] { typeof(Camera), typeof(AudioSource), typeof(sahne_ayarlar), typeof(DinamikFriction), typeof(bl_CameraOrbit), typeof(RCCCamManager), typeof(RCCCarCamera), typeof(odul_goster) })
            cam.AddComponent(t);
        // The settings script is read back from the camera, where the loop above added it.
        sahne_ayarlar s = cam.GetComponent<sahne_ayarlar>();
        bl_CameraOrbit orbit = cam.GetComponent<bl_CameraOrbit>();
        orbit.rotx = 40; orbit.Distance = 12;
        cam.GetComponent<AudioSource>().playOnAwake = false;
        s.cam = true;
        // Holds seven null entries. Filler.Fill skips array fields, so these stay null in this
        // layout.
        s.arac_noktalar = new Transform[7];
        // Four clips with no data, each carrying only its name.
        s.aud = new[] { "uc", "iki", "bir", "basla" }.Select(n => new AudioClip { name = n }).ToArray();
        s.yazilar = new[] { "Tap START to run the engine.", "You are running out of fuel: drive to the fuel station.", "Steer with the left and right buttons.",
            "Tap the camera button to change the view.", "Tap it again for the inside view.", "Once more for the top view." };

        // Weather and light, in the order day: sunny, rainy, snowy, foggy; night: clear, rainy, snowy, foggy.
        s.ambient_mode = new[] { 0, 1, 1, 3, 1, 1, 1, 3 }.Select(m => (UnityEngine.Rendering.AmbientMode)m).ToArray();
        // Each of these arrays holds eight entries in the order of the comment above. Index i of
        // every array therefore belongs to the same weather.
        s.fog_mode = new[] { FogMode.ExponentialSquared, FogMode.Exponential, FogMode.Exponential, FogMode.Exponential, FogMode.ExponentialSquared, FogMode.Exponential, FogMode.Exponential, FogMode.Exponential };
        s.ambient_intensity = new[] { 1f, 0.8f, 0.9f, 0.7f, 0.4f, 0.3f, 0.35f, 0.3f };
        s.fog_density = new[] { 0.002f, 0.012f, 0.015f, 0.04f, 0.006f, 0.018f, 0.02f, 0.05f };
        // Lists eight RGB triples. The equator and ground colours reuse them at 80% and 50%, so
        // the first ground colour is 64, 80, 100.
        int[] sky = { 128, 160, 200, 96, 104, 112, 176, 184, 196, 150, 150, 150, 22, 28, 48, 16, 18, 30, 36, 42, 62, 30, 30, 36 };
        s.ambientSkyColor = Colors(1, sky);
        s.ambientEquatorColor = Colors(0.8f, sky);
        s.ambientGroundColor = Colors(0.5f, sky);
        // The fog colours are given directly as eight triples at full scale.
        s.fog_color = Colors(1, 190, 205, 220, 110, 118, 126, 215, 220, 228, 180, 180, 180, 20, 24, 36, 18, 20, 28, 40, 44, 56, 34, 34, 38);

        // The map: ground, start, finish and checkpoint points, the level's props and the trigger zones.
        Transform map = T("Harita", null);
        // The ground is made first so that it is child 0 of the map, which the next line fetches
        // to size its box to 1200 by 10 by 1200. Centred 5 below the origin, the box's top face
        // lies at y = 0.
        T("Arazi", map, typeof(BoxCollider)).localPosition = new Vector3(0, -5, 0);
        map.GetChild(0).GetComponent<BoxCollider>().size = new Vector3(1200, 10, 1200);
        s.newStartPoints = Row("baslangic", map, 10, i => new Vector3(-450 + 100 * i, 0, -400));
        s.newFinishPoints = Row("bitis", map, 10, i => new Vector3(-450 + 100 * i, 0, 400), 180);
        // Both entries sit where baslangic0 stands, since Row lifts its y of 0 to 1.
        s.Bas_konum = new[] { At("konum_bas", map, -450, 1, -400), At("konum_son", map, -450, 1, -400) };
        // Has a single entry, and the function ignores i.
        s.Baskonum_yeniler = Row("baskonum_yeni", map, 1, i => new Vector3(-470, 0, -300), 90);
        // Four points at x = 470 and z = -300, -100, 100 and 300, each turned 270 degrees.
        s.Bitkonum_yeniler = Row("bitkonum_yeni", map, 4, i => new Vector3(470, 0, -300 + 200 * i), 270);
        s.Bitisbit_yeniler = Row("bitisbit_yeni", map, 4, i => new Vector3(-300 + 200 * i, 0, 460));
        s.Bitisbas_yeniler = Row("bitisbas_yeni", map, 4, i => new Vector3(-300 + 200 * i, 0, -460), 180);
        s.Checkbas1_yeni = Row("checkbas1_yeni", map, 4, i => new Vector3(-420 + 200 * i, 0, -150));
        s.Checkbas2_yeni = Row("checkbas2_yeni", map, 4, i => new Vector3(-420 + 200 * i, 0, 150));
        s.Checkbit1_yeni = Row("checkbit1_yeni", map, 4, i => new Vector3(-380 + 200 * i, 0, 150), 180);
        s.Chechbit2_yeni = Row("checkbit2_yeni", map, 4, i => new Vector3(-380 + 200 * i, 0, -150), 180);
        string[] checks = { "Check_9", "Chech_10", "Chech_11", "Chech_12", "Chech_13", "Chech_14" };
        // Row runs to the end through ToArray within each pass, so the lambda reads that pass's k.
        // Check_9 gets its pair at x = -350 and Chech_14 at x = 350, each pair at z = -100 and
        // 100.
        for (int k = 0; k < checks.Length; k++)
            s.GetType().GetField(checks[k]).SetValue(s, Row(checks[k] + "_", map, 2, i => new Vector3(-350 + 140 * k, 0, i == 0 ? -100 : 100)));
        string[] props = { "Level1_benzin", "Level2_benzin", "Level3_benzin", "Level4_benzin", "Level9", "Level10", "Level11", "Level12" };
        // Each listed field gets a hidden pair, with each field's pair 100 further along x.
        // Level1_benzin_0 and Level1_benzin_1 stand at x = -400 and -380, Level12_0 and Level12_1
        // at x = 300 and 320, all at z = -250.
        for (int k = 0; k < props.Length; k++) s.GetType().GetField(props[k]).SetValue(s, Props(props[k] + "_", map, -400 + 100 * k, -250));
        foreach (string f in new[] { "Oyun_bitis_bit", "Oyun_bitis_bas", "check_bas1", "check_bas2", "check_bit1", "check_bit2" })
        {
            // Only the four fields starting with "check" get the checkpoint script and a clip that
            // does not play on awake. The two Oyun_bitis zones stay bare triggers.
            bool check = f.StartsWith("check");
            // All six zones share the origin and a 12 by 6 by 12 box, and all of them start
            // hidden.
            GameObject z = Zone(f, map, Vector3.zero, new Vector3(12, 6, 12), check ? new[] { typeof(checkpoint), typeof(AudioSource) } : new Type[0]);
            if (check) { z.GetComponent<AudioSource>().clip = new AudioClip { name = "checkpoint" }; z.GetComponent<AudioSource>().playOnAwake = false; }
            z.SetActive(false);
            s.GetType().GetField(f).SetValue(s, z);
        }
        // These go under the map, which has no RectTransform, so fields that aren't components get
        // bare objects.
        Put(s, map, "snow", "rain", "sun_light", "rain_light", "snow_light", "fog_light", "night_light", "night_rain_light", "night_snow_light", "night_fog_light",
            "guneslises", "cimler", "su", "level1tas", "level4tas", "koprudemir", "kopruagac", "level7dusentas", "level7tabela", "level7tabelakaldir", "levha_level3", "look");
        // cimler, su, level7dusentas, level7tabelakaldir, levha_level3 and look stay active, and
        // the rest of the fields put above start hidden.
        Off(s, "snow", "rain", "sun_light", "rain_light", "snow_light", "fog_light", "night_light", "night_rain_light", "night_snow_light", "night_fog_light",
            "guneslises", "level1tas", "level4tas", "koprudemir", "kopruagac", "level7tabela");
        // Add needs the field's object, so it has to come after Put. guneslises gets its looping
        // source while it is still hidden.
        Add<AudioSource>(s, "guneslises").loop = true;
        Add<ElectronicRoadSign.ElectronicRoadSignScript>(s, "levha_level3").MessageText = "FINISH AREA AHEAD";
        // look gets a renderer with no mesh set, and is then tagged through its field.
        Add<MeshRenderer>(s, "look");
        s.look.tag = "lookad";
        // A bare marker at (400, 0, 0), since At uses y as given, held by benzingercek and tagged.
        s.benzingercek = At("benzin_istasyonu", map, 400, 0, 0);
        s.benzingercek.tag = "benzo";

        // The zones are grouped under one child of the map. Each Zone call still sets the world
        // position it is given.
        Transform zones = T("Bolgeler", map);
        // The zone's kaybettin is kept so that its panel fields can be set once the canvas panels
        // exist further down.
        kaybettin kb = Zone("ucurum", zones, new Vector3(250, -6, 40), new Vector3(60, 4, 60), typeof(kaybettin)).GetComponent<kaybettin>();
        kamera_takip kt = Zone("tunel", zones, new Vector3(-250, 2, 0), new Vector3(30, 10, 80), typeof(kamera_takip)).GetComponent<kamera_takip>();
        (kt.rotx, kt.roty, kt.rotz, kt.distance) = (25, 90, 0, 14);
        // The kay zone needs no settings, so nothing keeps it.
        Zone("buzlu_yol", zones, new Vector3(-100, 0.5f, 20), new Vector3(40, 2, 60), typeof(kay));
        particle_camur pc = Zone("camur", zones, new Vector3(100, 0.3f, -20), new Vector3(30, 2, 40), typeof(particle_camur)).GetComponent<particle_camur>();
        // Four children under the camur zone, each holding an emitter object whose maxSize is 0.
        // All four start hidden.
        pc.particles = Enumerable.Range(0, 4).Select(i => T("camur_parcacik" + i, pc.transform)).ToArray();
        foreach (Transform p in pc.particles) { T("emitter", p, typeof(EllipsoidParticleEmitter)).GetComponent<EllipsoidParticleEmitter>().maxSize = 0; p.gameObject.SetActive(false); }
        pc.kuvvetz = 8000;
        // The zone's two fields take objects made by the map Put above, so this has to follow that
        // Put.
        level7taskapat l7 = Zone("level7_tas_bolgesi", zones, new Vector3(300, 1, 200), new Vector3(20, 6, 20), typeof(level7taskapat)).GetComponent<level7taskapat>();
        (l7.level7tas, l7.level7sol) = (s.level7dusentas, s.level7tabela);

        // The level's HUD: Canvas-1, whose child 11 is the steering wheel.
        Transform hud = T("Canvas-1", null, typeof(RectTransform));
        // The HUD has a RectTransform, so each of these fields gets either its own component type
        // or a RectTransform.
        Put(s, hud, "gas", "fren", "sol", "sag", "vitesIleri", "vitesGeri", "Panel_vites", "Panel_hiz");
        Off(s, "gas", "fren", "sol", "sag", "vitesIleri", "vitesGeri");
        // Panel_vites and Panel_hiz get their Text here, and textler later reads those same Texts
        // back.
        Add<Text>(s, "Panel_vites", "1");
        Add<Text>(s, "Panel_hiz", "0 KM/H");
        // BenzinGst, benzin_uyari and the two needles are held by no field, only by their tags.
        T("BenzinGst", hud, typeof(Image)).tag = "benzin";
        Transform uyari = T("benzin_uyari", hud, typeof(RectTransform));
        uyari.tag = "benznggg";
        T("uyari", uyari, typeof(Image), typeof(AudioSource)).GetComponent<AudioSource>().clip = new AudioClip { name = "benzin_uyari" };
        Transform ibreler = T("gostergeler", hud, typeof(Image));
        T("hiz_ibre", ibreler, typeof(Image)).tag = "hiz";
        T("rpm_ibre", ibreler, typeof(Image)).tag = "rpm";
        // Eight Put objects, then BenzinGst, benzin_uyari and gostergeler come first, so the wheel
        // lands at child index 11. Adding a HUD child before this line shifts that index.
        Put(s, hud, "direksiyon");
        s.direksiyon.AddComponent<SteeringWheel>();
        s.direksiyon.tag = "direk";
        s.direksiyon.SetActive(false);
        // calistir_panel goes under a new baslat_ekrani object, and calistir goes under
        // calistir_panel, whose transform is read back from the field.
        Put(s, T("baslat_ekrani", hud, typeof(RectTransform)), "calistir_panel");
        Put(s, s.calistir_panel.transform, "calistir");
        // dolum is made under calistir_panel, and the calistirpanel object under dolum. The bar
        // gets a width of 0 and a height of 57.2 and starts hidden.
        Transform bar = T("calistirpanel", T("dolum", s.calistir_panel.transform, typeof(RectTransform)), typeof(RectTransform), typeof(calistirpanel));
        ((RectTransform)bar).sizeDelta = new Vector2(0, 57.2f);
        bar.gameObject.SetActive(false);
        // Twelve objects stay active while their Image is disabled.
        s.paneller = new[] { "gosterge", "benzin_gosterge", "hiz_gosterge", "rpm_gosterge", "vites_panel", "hiz_panel", "saat_panel", "nav_panel", "harita_panel", "kamera_buton", "duraklat_buton", "hava_buton" }
            .Select(n => { GameObject g = T(n, hud, typeof(Image)).gameObject; g.GetComponent<Image>().enabled = false; return g; }).ToArray();
        // GetComponent<Text> finds the Texts that Add put on these two objects, and they are
        // disabled like the panels' Images.
        s.textler = new[] { s.Panel_vites.gameObject, s.Panel_hiz.gameObject };
        foreach (GameObject g in s.textler) g.GetComponent<Text>().enabled = false;
        // kasa hangs under a Damper marker at (150, 0, 250) and is tipped 50 degrees about its
        // local x. Its BUton field is then put on the HUD.
        Dump_Kasa_Acma dump = T("kasa", At("Damper", map, 150, 0, 250), typeof(Dump_Kasa_Acma)).GetComponent<Dump_Kasa_Acma>();
        dump.transform.localEulerAngles = new Vector3(50, 0, 0);
        Put(dump, hud, "BUton");

        // The excavator: turret, boom, stick and bucket links, and its two scrollbars on the HUD.
        Physic_OldTruck ex = T("Ekskavator", map, typeof(Physic_OldTruck)).GetComponent<Physic_OldTruck>();
        // Both scrollbars go on the HUD canvas, not under the excavator. Their value is set to
        // 0.5, the middle of a scrollbar's 0 to 1 range.
        Put(ex, hud, "UzatmaScrool", "KepceScrool");
        ex.UzatmaScrool.value = ex.KepceScrool.value = 0.5f;
        ex.transform.position = new Vector3(200, 0, 280);
        // kule, bom and arm are each a child of the one before, so turning a parent carries every
        // link after it.
        ex.Y_Dön = T("kule", ex.transform);
        ex.X_Dön = T("bom", ex.Y_Dön);
        // bom is tilted 20 degrees about x in world space, and arm sits 3 along bom's tilted local
        // z.
        ex.X_Dön.eulerAngles = new Vector3(20, 0, 0);
        ex.Z_ileri = T("arm", ex.X_Dön);
        ex.Z_ileri.localPosition = new Vector3(0, 0, 3);
        // Z_ileri is a plain transform, and these four fields are Transforms because their local
        // angles are set below. Each of them gets a bare child object.
        Put(ex, ex.Z_ileri, "z_1", "x_2", "z_3", "x_4");
        ex.z_1.localEulerAngles = ex.z_3.localEulerAngles = new Vector3(0, 0, 9);
        ex.x_2.localEulerAngles = ex.x_4.localEulerAngles = new Vector3(9, 0, 0);

        // The level's panels.
        Transform ui = T("Canvas", null, typeof(RectTransform));
        // The second canvas has a RectTransform, so each field here gets a UI object.
        // panel_geri_sayim and panel_ayar are also used as parents below.
        Put(s, ui, "panel_geri_sayim", "panel_dakika", "panel_saniye", "panel_salise", "bg_Panel_son", "Panel_son", "bg_panel_pause", "panel_pause", "panel_ayar", "outside", "inside",
            "KaybetPanelbg", "KaybetPanel", "izle_panel", "ReklamPanel", "benzin_doldur_panel", "Load_panel", "panel_sosyal", "Skip_", "bitmelikpanel", "egitimtamam",
            "sagg_pan", "soll_pan", "gass_pan", "frenn_pan", "calistir_pann", "adam_turoial", "duraklat_panel", "sagsol1", "Benzingt", "kamera_goster");
        // Holds the transform of the same object that KaybetPanel holds.
        s.kaybet_panel = s.KaybetPanel.transform;
        T("arka", s.panel_geri_sayim, typeof(Image));
        T("sayi", s.panel_geri_sayim, typeof(Text)).GetComponent<Text>().text = "5";
        // Each of these three fields' objects gets a Text reading 00.
        foreach (string f in new[] { "panel_dakika", "panel_saniye", "panel_salise" }) Add<Text>(s, f, "00");
        foreach (string f in new[] { "sagg_pan", "soll_pan", "gass_pan", "frenn_pan" }) Add<Image>(s, f);
        T("yazi", s.adam_turoial, typeof(Text));
        // GetComponent finds the RectTransform that Put added, because the canvas has one.
        s.adam_turoial.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -179);
        Put(s, s.panel_ayar, "Hile");
        // The children are made in this order, so GetChild(7) below is dolum, the only one with an
        // Image, while GetChild(2) and GetChild(6) are hava_reklam_yok and reklam_yok.
        string[] refuel = { "arka", "baslik", "hava_reklam_yok", "benzin_ikon", "izle", "kapat", "reklam_yok", "dolum" };
        foreach (string n in refuel) T(n, s.benzin_doldur_panel.transform, n == "dolum" ? typeof(Image) : typeof(RectTransform));
        s.benzin_doldur_panel.transform.GetChild(7).GetComponent<Image>().fillAmount = 0;
        foreach (int i in new[] { 2, 6 }) s.benzin_doldur_panel.transform.GetChild(i).gameObject.SetActive(false);
        // Hile is hidden even though its parent panel_ayar stays shown. outside, inside, Skip_,
        // kamera_goster and the four *_pan fields also stay shown. Only after these panels exist
        // does the kaybettin zone get its three panels.
        Off(s, "panel_geri_sayim", "bg_Panel_son", "Panel_son", "bg_panel_pause", "panel_pause", "Hile", "KaybetPanelbg", "KaybetPanel", "izle_panel", "ReklamPanel",
            "benzin_doldur_panel", "Load_panel", "panel_sosyal", "bitmelikpanel", "egitimtamam", "calistir_pann", "adam_turoial", "duraklat_panel", "sagsol1", "Benzingt");
        (kb.KaybetPanel, kb.KaybetPanelbg, kb.ReklamPanel) = (s.KaybetPanel, s.KaybetPanelbg, s.ReklamPanel);
        fpscounter1 fps = T("fps", ui, typeof(fpscounter1)).GetComponent<fpscounter1>();
        // ekran_yazi holds the GameObject of a Text child under the fps object.
        fps.ekran_yazi = T("fps_yazi", fps.transform, typeof(Text)).gameObject;
        T("heyzap_banner_kapat", ui, typeof(heyzap_banner_kapat));

        // nav hangs under the camera, so it moves with it.
        s.nav = T("nav", cam.transform).gameObject;
        s.nav.tag = "nav";
        s.ga4 = new GameObject("GAv4") { tag = "ga4" };
        // When no object has the tag, FindGameObjectWithTag gives null and the ?. leaves the field
        // null.
        s.silinmicek = GameObject.FindGameObjectWithTag("silinmicek")?.transform;
        // Fill runs last, so it only creates objects for public fields that are still empty after
        // all the settings above.
        Filler.Fill(s);
        // This runs after Fill, which would otherwise have given hedef an object, and puts the
        // field back to null.
        s.hedef = null;
        // Activating the camera now wakes its scripts with every field in place.
        cam.SetActive(true);
    }
}
