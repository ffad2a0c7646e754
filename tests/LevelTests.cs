/*
 * Walks each level job from the menu into scenes 2 and 3 with Runner action strings: taps as
 * Class.Method, waits in seconds, trigger enter, stay and exit, and input and value settings.
 * After each chain it checks the prefs, panels, truck values and cameras left behind. Tests that
 * call Returning begin in the menu. L14, which does not, lands straight in the first ride in scene
 * 3 and leaves it with skiip.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test for each loading and level job of shared/jobs.md (L1..L18), from the menu through scenes 2 and 3.
public class LevelTests : Oyun
{

    [Fact]
    public void L1_from_menu_to_level()
    {
        Returning();
        string told = Play("mainMenu1.Kariyer", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=7");
        Assert.Contains("  scene 3 loaded\n", told);
        Assert.Contains("  shown  Harita/check_bas1\n", told);
        Assert.Equal(3, Engine.Scene);
        Assert.Equal(new[] { 2, 3 }, new[] { Int("oyun_modu"), Int("Sahne") });
        Transform trucks = Obj("oyun_araclar").transform;
        // arac_noktalar holds, in truck order, the first grandchild of the first child of each of
        // the seven trucks under oyun_araclar.
        Assert.Equal(Enumerable.Range(0, 7).Select(i => trucks.GetChild(i).GetChild(0).GetChild(0)), S.arac_noktalar);
        // The seventh truck's Direk is wired to child 11 of Canvas-1.
        Assert.Same(Obj("Canvas-1").transform.GetChild(11), trucks.GetChild(6).GetComponent<truckk_yeni>().Direk);
        Assert.True(trucks.GetChild(0).gameObject.activeSelf);
        Assert.True(S.kariyer_zaman);
    }

    [Fact]
    public void L2_level_set_up()
    {
        Returning();
        Play();
        PlayerPrefs.SetInt("Truck1", 1);
        // The chain owns truck 1 through Truck1, picks it with Saggg and makes it the default,
        // buys one power step and one brake step, then starts career level 4.
        Go("mainMenu1.Garaje", "mainMenu1.MyTrucks", "mainMenu1.Saggg", "mainMenu1.VarsayilanYap", "mainMenu1.Upgaredes", "mainMenu1.GucArtir", "mainMenu1.FrenArtir",
            "mainMenu1.GarajeBack", "mainMenu1.Kariyer", "mainMenu1.level_yukleme=4", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=2.5");
        Assert.Equal(4, Int("level"));
        Assert.Equal("S-Land Gunboat", Truck.name);
        // Each value is the truck's base plus a first upgrade step of 15, the same step that
        // upgrade_fren00 holds in MenuRuleTests.
        Assert.Equal(75 + 15, Truck.Power);
        Assert.Equal(180 + 15, Truck.FrenSertligi);
        // Scaling by (1, 0, 1) drops the height, so only the spawn's x and z are compared.
        Assert.Equal(new Vector3(-150, 0, -400), Vector3.Scale(Truck.transform.position, new Vector3(1, 0, 1)));
        // Level 4 uses newFinishPoints[3], so the finish index is the level less one.
        Assert.Equal(S.newFinishPoints[3].position, S.Oyun_bitis_bit.transform.position);
        Assert.True(S.Oyun_bitis_bit.activeSelf && S.check_bas1.activeSelf);
        Assert.True(S.night_rain_light.activeSelf && S.rain.activeSelf);
        Assert.Equal(S.fog_density[5], RenderSettings.fogDensity);
        Assert.Equal(0, GameObject.Find("tireCollider").GetComponent<DinamikFriction>().seviye);
        // At 2.5 seconds the countdown reads 3. Four seconds later its panel is gone and the
        // career clock is on.
        Assert.Equal("3", Text(S.panel_geri_sayim.GetChild(1)));
        Assert.Equal("uc", S.GetComponent<AudioSource>().clip.name);
        Runner.Do("wait=4");
        Assert.False(S.panel_geri_sayim.gameObject.activeSelf);
        Assert.True(S.kariyer_zaman);
        // Level 23 pulls a second trailer: its restart fills the truck's tank again too.
        Go("sahne_ayarlar.ana_menu", "wait=1", "mainMenu1.Kariyer", "mainMenu1.level_yukleme=23", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=7",
            "sahne_ayarlar.CalistirDown", "wait=2", "sahne_ayarlar.GasDown", "wait=3", "sahne_ayarlar.restart", "wait=1");
        Assert.True(S.ek_dorse);
        // 320 is what a fill gives, as the refill in L5 also shows.
        Assert.Equal(320f, Truck.Benzin);
    }

    [Fact]
    public void L3_clocks()
    {
        Returning();
        Play("mainMenu1.ZamanaKarsi", "mainMenu1.DevamEtt", "mainMenu1.Zor", "mainMenu1.DevamEtt", "wait=66");
        Assert.Equal(4, Int("oyun_modu"));
        // The time-trial clock counts down. 66 seconds into a Zor run it reads 02:35, with no lose
        // panel yet.
        Assert.Equal("02", Text(S.panel_dakika));
        Assert.Equal("35", Text(S.panel_saniye));
        Assert.False(S.KaybetPanel.activeSelf);
        // 180 more seconds take it to zero, which opens the lose panel together with the ad panel.
        Runner.Do("wait=180");
        Assert.Equal(0f, S.oyun_zaman);
        Assert.True(S.KaybetPanel.activeSelf);
        Assert.True(S.ReklamPanel.activeSelf);
    }

    [Fact]
    public void L4_drive()
    {
        Returning();
        // Manuel leaves gear changes to VitesYukselt, so one shift gives gear 2. SolDown turns the
        // front steering joint to a positive x target.
        Play("mainMenu1.ZamanaKarsi", "mainMenu1.DevamEtt", "mainMenu1.Manuel", "mainMenu1.DevamEtt", "wait=7",
            "sahne_ayarlar.CalistirDown", "wait=2", "sahne_ayarlar.GasDown", "sahne_ayarlar.SolDown", "sahne_ayarlar.VitesYukselt", "wait=1");
        Assert.True(Truck.Basla);
        Assert.True(S.gas.activeSelf && S.vitesIleri.activeSelf && S.sol.activeSelf);
        Assert.False(S.calistir_panel.activeSelf);
        Assert.Equal(2, Truck.currentGear);
        Assert.Equal("2", Text(S.Panel_vites));
        Assert.EndsWith(" KM/H", Text(S.Panel_hiz));
        Assert.True(Truck.WheelsSteering[0].GetComponent<ConfigurableJoint>().targetRotation.x > 0);
        // Benzin starts from 320 after a fill and grows while driving. L5 sees it pass 410 and
        // later run out.
        Assert.True(Truck.Benzin > 320);
        Assert.True(Truck.RPM > 1000);
    }

    [Fact]
    public void L5_fuel()
    {
        Career("sahne_ayarlar.CalistirDown", "wait=2", "sahne_ayarlar.GasDown", "wait=100");
        // After 100 seconds of gas, Benzin has reached 410 and the sound at the benznggg-tagged
        // object plays. The AudioSource stub reports playing only while it is enabled on an active
        // object.
        Assert.True(Truck.Benzin >= 410);
        Assert.True(GameObject.FindGameObjectWithTag("benznggg").transform.GetChild(0).GetComponent<AudioSource>().isPlaying);
        Runner.Do("wait=50");
        // Fifty more seconds run the tank out: time stops and the refill panel opens.
        Assert.Equal(0f, Time.timeScale);
        Assert.True(S.benzin_doldur_panel.activeSelf);
        Go("sahne_ayarlar.benzin_doldur", "wait=0.1");
        // The fill brings Benzin back to 320, and the upper bound of 321 leaves room for whatever
        // the 0.1 second wait adds.
        Assert.InRange(Truck.Benzin, 320f, 321f);
        Assert.False(S.benzin_doldur_panel.activeSelf);
    }

    [Fact]
    public void L6_pause_and_leave()
    {
        Career("sahne_ayarlar.pause");
        Assert.True(S.panel_pause.activeSelf);
        Assert.Equal(0f, Time.timeScale);
        Runner.Do("sahne_ayarlar.devam");
        // devam resumes at a time scale of 0.9, not 1.
        Assert.Equal(0.9f, Time.timeScale);
        sahne_ayarlar before = S;
        Go("sahne_ayarlar.restart", "wait=0.5");
        Assert.Equal(3, Engine.Scene);
        Assert.NotSame(before, S);
        Assert.True(S.panel_geri_sayim.gameObject.activeSelf);
        Go("sahne_ayarlar.ana_menu", "wait=0.5");
        Assert.Equal(0, Engine.Scene);
        Go("mainMenu1.Kariyer", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=7", "sahne_ayarlar.geri", "wait=0.5");
        Assert.Equal(0, Engine.Scene);
        // After two trips back to the menu, one by ana_menu and one by geri, exactly one Singleton
        // object exists.
        Assert.Single(Engine.Objects, g => g.GetComponent<Singleton>() != null);
    }

    [Fact]
    public void L7_checkpoint()
    {
        Career("enter=check_bas1");
        Vector3 check = S.check_bas1.transform.position;
        // Entering check_bas1 stores check as 1 and the point's x in check_posx.
        Assert.Equal(1, Int("check"));
        Assert.Equal(check.x, PlayerPrefs.GetFloat("check_posx"));
        Assert.True(S.check_bas1.GetComponent<AudioSource>().isPlaying);
        Go("sahne_ayarlar.restart");
        // With a checkpoint stored, restart opens the lose panel instead of reloading. video_izle
        // then reloads the level, clears check and puts the truck at the checkpoint's x and z.
        Assert.True(S.KaybetPanel.activeSelf);
        sahne_ayarlar before = S;
        Go("sahne_ayarlar.video_izle", "wait=1");
        Assert.NotSame(before, S);
        Assert.Equal(0, Int("check"));
        Assert.Equal(new Vector3(check.x, 0, check.z), Vector3.Scale(Truck.transform.position, new Vector3(1, 0, 1)));
    }

    [Fact]
    public void L8_falling_out()
    {
        Career("enter=ucurum");
        Assert.True(S.KaybetPanel.activeSelf && S.KaybetPanelbg.activeSelf);
        // A fall right at the start brings the lose panel without the ad panel. Only a fall after
        // 110 seconds brings the ad panel too.
        Assert.False(S.ReklamPanel.activeSelf);
        Go("wait=110", "enter=ucurum");
        Assert.True(S.ReklamPanel.activeSelf);
    }

    [Fact]
    public void L9_ads_in_the_level()
    {
        Returning();
        Play("mainMenu1.SerbestMod", "mainMenu1.DevamEtt", "mainMenu1.Karli", "mainMenu1.DevamEtt", "wait=7");
        Assert.True(S.snow.activeSelf);
        Go("sahne_ayarlar.paraaa", "wait=0.1");
        Assert.Equal(5500, Int("Money"));
        // Two hava_degis taps go from snow to clear weather: snow off, sun on, and fog back to
        // fog_density[0].
        Go("sahne_ayarlar.hava_degis", "sahne_ayarlar.hava_degis", "wait=0.1");
        Assert.False(S.snow.activeSelf);
        Assert.True(S.sun_light.activeSelf);
        Assert.Equal(S.fog_density[0], RenderSettings.fogDensity);
    }

    [Fact]
    public void L10_camera_zones()
    {
        Career("enter=tunel");
        bl_CameraOrbit orbit = Script<bl_CameraOrbit>();
        // The tunnel zone sets the orbit to 25, 90, 0 at distance 14. Leaving it sets 40, 0, 0,
        // and bl_CameraOrbit applies these around Target in LateUpdate.
        Assert.Equal(new[] { 25f, 90f, 0f, 14f }, new[] { orbit.rotx, orbit.roty, orbit.rotz, orbit.Distance });
        Runner.Do("exit=tunel");
        Assert.Equal(new[] { 40f, 0f, 0f }, new[] { orbit.rotx, orbit.roty, orbit.rotz });
    }

    [Fact]
    public void L11_slippery_patch()
    {
        Career("exit=buzlu_yol:tireCollider");
        Collider tyre = GameObject.Find("tireCollider").GetComponent<Collider>();
        // Leaving buzlu_yol gives the tyre level 4 and dynamic friction 1; staying on it gives
        // level 0 and 0.2.
        Assert.Equal(4, tyre.GetComponent<DinamikFriction>().seviye);
        Assert.Equal(1f, tyre.material.dynamicFriction);
        Runner.Do("stay=buzlu_yol:tireCollider");
        Assert.Equal(0, tyre.GetComponent<DinamikFriction>().seviye);
        Assert.Equal(0.2f, tyre.material.dynamicFriction);
    }

    [Fact]
    public void L12_mud()
    {
        Career("stay=camur:tireCollider");
        particle_camur mud = Script<particle_camur>();
        Rigidbody body = Truck.transform.GetChild(0).GetComponent<Rigidbody>();
        Assert.True(mud.particles[0].gameObject.activeSelf);
        Assert.True(mud.particles[0].GetChild(0).GetComponent<EllipsoidParticleEmitter>().maxSize > 0);
        // The second mud emitter follows wheel 1: leaving height aside, its gap to the wheel stays
        // under half a unit.
        Vector3 gap = mud.particles[1].position - Truck.Wheels[1].position;
        Assert.True(new Vector2(gap.x, gap.z).magnitude < 0.5f, gap.ToString());
        Assert.True(body.velocity.z > 0);
        // In mud the body has drag and its reverb filter is on. Three seconds after leaving, drag
        // is 0 and the filter is off.
        Assert.True(body.drag > 0);
        Assert.True(body.GetComponent<AudioReverbFilter>().enabled);
        Go("exit=camur:tireCollider", "wait=3");
        Assert.Equal(0f, body.drag);
        Assert.False(body.GetComponent<AudioReverbFilter>().enabled);
    }

    [Fact]
    public void L13_level_7_stone()
    {
        Career("enter=level7_tas_bolgesi");
        Assert.False(S.level7dusentas.activeSelf);
        Assert.True(S.level7tabela.activeSelf);
    }

    [Fact]
    public void L14_skip_the_first_ride()
    {
        // Without Returning, the start goes into the first ride in scene 3. skiip ends it and
        // returns to the menu with tutorial 7 and truck 0.
        Play("wait=4");
        Assert.Equal(3, Engine.Scene);
        Go("sahne_ayarlar.skiip", "wait=5");
        Assert.Equal(0, Engine.Scene);
        Assert.Equal(7, Int("tutorial"));
        Assert.Equal(0, Int("arac_no"));
    }

    [Fact]
    public void L15_match_start()
    {
        Returning();
        Play("mainMenu1.Garaje", "mainMenu1.Upgaredes", "mainMenu1.GucArtir", "mainMenu1.GarajeBack",
            "mainMenu1.Kariyer", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=7");
        float power = Truck.Power;
        Go("sahne_ayarlar.multiplayermod", "wait=1.2");
        // multiplayermod adds another 15 to whatever power the garage upgrade left. It also starts
        // a countdown from 4 and puts both cameras on the parent of the first truck point.
        Assert.Equal(power + 15, Truck.Power);
        Assert.True(S.guneslises.activeSelf);
        Assert.Same(S.arac_noktalar[0].parent, Script<bl_CameraOrbit>().Target);
        Assert.Same(S.arac_noktalar[0].parent, Script<RCCCarCamera>().playerCar);
        Assert.Equal("4", Text(S.panel_geri_sayim.GetChild(1)));
    }

    [Fact]
    public void L16_dump_body()
    {
        Career("Dump_Kasa_Acma.acilkasaacil", "wait=1");
        Dump_Kasa_Acma dump = Script<Dump_Kasa_Acma>();
        Assert.False(dump.BUton.activeSelf);
        // One second after the tap, the body is between its ends (1.5 to 49.5 degrees) and its
        // button is hidden. At 4 seconds it rests at 1 degree, and a second tap takes it to 50;
        // both are compared to 3 decimal places.
        Assert.InRange(dump.transform.localEulerAngles.x, 1.5f, 49.5f);
        Runner.Do("wait=3");
        Assert.Equal(1f, dump.transform.localEulerAngles.x, 3);
        Assert.True(dump.BUton.activeSelf);
        Go("Dump_Kasa_Acma.acilkasaacil", "wait=4");
        Assert.Equal(50f, dump.transform.localEulerAngles.x, 3);
    }

    [Fact]
    public void L17_excavator_arm()
    {
        // Horizontal turns the arm about y. UzatmaScrool at 1 pushes Z_ileri past 3, and
        // KepceScrool at 1 tilts x_2 past 9 degrees; the Scrollbar stub keeps these values within
        // 0 to 1.
        Career("input=Horizontal:1", "value=UzatmaScrool:1", "value=KepceScrool:1", "wait=2");
        Physic_OldTruck ex = Script<Physic_OldTruck>();
        Assert.True(ex.Y_Dön.eulerAngles.y > 0);
        Assert.True(ex.Z_ileri.localPosition.z > 3);
        Assert.True(ex.x_2.localEulerAngles.x > 9);
        Runner.Do("Physic_OldTruck.Scroll");
        // Scroll puts both scrollbars back to their middle, 0.5.
        Assert.Equal(new[] { 0.5f, 0.5f }, new[] { ex.UzatmaScrool.value, ex.KepceScrool.value });
        Go("input=Vertical:1", "wait=1", "sahne_ayarlar.pause");
        // Once paused, the arm's angles read the same one second later.
        Vector3 paused = new Vector3(ex.X_Dön.eulerAngles.x, ex.Y_Dön.eulerAngles.y);
        Runner.Do("wait=1");
        Assert.Equal(paused, new Vector3(ex.X_Dön.eulerAngles.x, ex.Y_Dön.eulerAngles.y));
    }

    [Fact]
    public void L18_navigation_arrow()
    {
        Career("wait=1");
        Assert.Same(S.Oyun_bitis_bit.transform, S.hedef);
        Vector3 toFinish = (S.hedef.position - S.nav.transform.position).normalized;
        // A dot product above 0.999 allows about 2.6 degrees between the arrow's forward and the
        // direction to the finish.
        Assert.True(Vector3.Dot(S.nav.transform.forward, toFinish) > 0.999f);
    }
}
