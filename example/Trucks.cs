// The drivable trucks that Singleton carries (child 0 of the object tagged "silinmicek"), in the garage's order, inactive until a level starts.
using System;
using System.Linq;
using UnityEngine;

public static class Trucks
{
    // Power, FrenSertligi, GeriHiz, DireksiyonSertligi, MaxAngularVel, benzin_hizi, body mass (the garage's stats grown into the drive)
    static readonly float[,] Specs = {
        { 60, 150, 20, 1.0f, 16.0f, 1.0f, 1800 }, { 75, 180, 22, 1.1f, 16.5f, 1.1f, 2200 },
        { 90, 210, 24, 1.2f, 17.0f, 1.2f, 2600 }, { 100, 240, 26, 1.3f, 17.5f, 1.3f, 3000 },
        { 110, 260, 28, 1.4f, 18.0f, 1.4f, 3400 }, { 130, 300, 30, 1.5f, 18.5f, 1.5f, 3900 },
        { 150, 340, 35, 1.6f, 19.0f, 1.6f, 4500 } };

    /// <summary>
    /// Reorders the arguments of Filler.Child so each call below reads name, parent, then component
    /// types.
    /// </summary>
    static Transform T(string n, Transform p, params Type[] c) => Filler.Child(p, n, c);

    /// <summary>
    /// Makes a left and right pair: side -1 gives n + "_sol" at x -0.9, side 1 gives n + "_sag" at
    /// x 0.9, both at y 0.3. For example, "far" at z 3.2 yields far_sol (-0.9, 0.3, 3.2) and
    /// far_sag (0.9, 0.3, 3.2). Only "fren_isigi" also gets a LensFlare.
    /// </summary>
    static GameObject[] Lights(string n, Transform p, bool on, float z) => new[] { -1, 1 }.Select(side =>
    {
        Transform l = T(n + (side < 0 ? "_sol" : "_sag"), p, n == "fren_isigi" ? new[] { typeof(LensFlare) } : new Type[0]);
        l.localPosition = new Vector3(0.9f * side, 0.3f, z);
        if (n == "fren_isigi") l.GetComponent<LensFlare>().brightness = 0.3f;
        l.gameObject.SetActive(on);
        return l.gameObject;
    }).ToArray();

    public static void Build(Transform silinmicek)
    {
        Transform holder = T("oyun_araclar", silinmicek);
        // Truck i takes row i of Specs, which has 7 rows, so TruckNames must hold at most 7 names
        // or Specs[i, 6] throws.
        for (int i = 0; i < MenuScene.TruckNames.Length; i++)
        {
            Transform a = T(MenuScene.TruckNames[i], holder);
            // Switched off before truckk_yeni is added, so that script's Awake and OnEnable wait
            // until the truck is activated.
            a.gameObject.SetActive(false);
            truckk_yeni t = a.gameObject.AddComponent<truckk_yeni>();
            Transform govde = T("govde", a, typeof(Rigidbody), typeof(BoxCollider), typeof(AudioReverbFilter));
            govde.gameObject.layer = 9;
            govde.tag = "offroad";
            govde.localPosition = new Vector3(0, 0.4f, 0);
            // Column 6 of Specs is the body mass: 1800 for truck 0, rising to 4500 for truck 6.
            govde.GetComponent<Rigidbody>().mass = Specs[i, 6];
            govde.GetComponent<BoxCollider>().size = new Vector3(2.4f, 1.8f, 6.5f);
            govde.GetComponent<AudioReverbFilter>().enabled = false;
            T("kamera_hedef", T("nokta", govde)).localPosition = new Vector3(0, 1.5f, 0);
            Transform egzoz = T("egzoz", govde);
            egzoz.localPosition = new Vector3(-0.9f, 1.6f, -1f);
            GameObject[] gass = new[] { "Gass", "AraGass", "Gass2" }.Select(n => T(n, egzoz, typeof(ParticleSystem)).gameObject).ToArray();
            foreach (GameObject g in gass)
            {
                ParticleSystem ps = g.GetComponent<ParticleSystem>();
                // The chained assignment zeroes speed, lifetime, size and emission rate, so all
                // three exhausts start out emitting nothing.
                ps.startSpeed = ps.startLifetime = ps.startSize = ps.emissionRate = 0;
            }
            (t.Gass, t.AraGass, t.Gass2) = (gass[0], gass[1], gass[2]);
            Transform isik = T("isiklar", govde);
            // Brake lights start on; reverse lights and headlights start off. The first two pairs
            // sit at the back (z -3.2) and the headlights at the front (z 3.2).
            t.freenn = Lights("fren_isigi", isik, true, -3.2f);
            t.reversee = Lights("geri_isigi", isik, false, -3.2f);
            t.isiklar = Lights("far", isik, false, 3.2f);
            Transform st = T("stickerlar", govde);
            for (int k = 0; k < 5; k++) T("sticker" + k, st).gameObject.SetActive(false);
            t.MainMesh = govde;

            Transform tekerler = T("tekerler", a);
            t.Wheels = new Transform[4];
            for (int k = 0; k < 4; k++)
            {
                Transform w = T("teker" + k, tekerler, typeof(Rigidbody), typeof(ConfigurableJoint), typeof(IsGround));
                // k 0 to 3 give (1.1, -0.6, 2.2), (1.1, -0.6, -1.8), (-1.1, -0.6, 2.2) and (-1.1,
                // -0.6, -1.8), so even k are the pair at z 2.2.
                w.localPosition = new Vector3(k < 2 ? 1.1f : -1.1f, -0.6f, k % 2 == 0 ? 2.2f : -1.8f);
                w.GetComponent<Rigidbody>().mass = 100;
                // Names come out as tireCollider, tireCollider1, tireCollider2 and tireCollider3,
                // the ones DinamikFriction.baslangic finds by name. seviye 4 picks surtunme's last
                // entry, 1.
                Transform tc = T("tireCollider" + (k == 0 ? "" : k.ToString()), w, typeof(SphereCollider), typeof(DinamikFriction));
                tc.GetComponent<SphereCollider>().radius = 0.55f;
                tc.GetComponent<DinamikFriction>().seviye = 4;
                t.Wheels[k] = w;
            }
            t.WheelsSteering = new[] { t.Wheels[0], t.Wheels[2] };

            Transform sesler = T("sesler", a);
            foreach (string n in new[] { "idleSound", "StartSound", "HighSound", "GearShiftSound", "NormalSound", "LowSound", "StopSound" })
                typeof(truckk_yeni).GetField(n).SetValue(t, T(n, sesler));
            foreach (string n in new[] { "idleClip", "StartClip", "HighClip", "GearClip", "NormalClip", "LowClip", "StopClip" })
                typeof(truckk_yeni).GetField(n).SetValue(t, new AudioClip { name = n });

            // Row i fills these in column order; truck 2, for example, gets Power 90, FrenSertligi
            // 210, GeriHiz 24, DireksiyonSertligi 1.2, MaxAngularVel 17 and benzin_hizi 1.2.
            t.Power = Specs[i, 0]; t.FrenSertligi = Specs[i, 1]; t.GeriHiz = Specs[i, 2];
            t.DireksiyonSertligi = Specs[i, 3]; t.MaxAngularVel = Specs[i, 4]; t.benzin_hizi = Specs[i, 5];
            t.GearUpValue = 7000; t.GearDownValue = 3000; t.currentGear = 1; t.sesDeger = 1;
            t.differantial = true;
            t.DisliSayisi = new[] { 2.8f, 0f, 3.6f, 2.4f, 1.7f, 1.25f, 1f };
        }
    }
}

