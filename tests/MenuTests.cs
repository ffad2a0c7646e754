/*
 * Runs each menu job through Runner action strings on scene 0 and checks the prefs, panels and
 * settings it leaves. A second Play within a test starts again on the prefs already set, which M2,
 * M15 and M20 use to see values carried over. Ad and store results are read from the Heyzap and
 * Store stubs: Heyzap records what was shown, and Store answers every purchase unpaid unless a
 * test sets Paid.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test for each menu job of shared/jobs.md (M1..M23), through the example's scene 0 and its taps.
public class MenuTests : Oyun
{
    static mainMenu1 Menu => Script<mainMenu1>();

    [Fact]
    public void M1_new_players_profile()
    {
        Play();
        Assert.Equal(5000, Int("Money"));
        Assert.Equal(0, Int("Gold"));
        Assert.Equal(1, Int("Truck0"));
        // A new profile has 5000 money, no gold and truck 0. It saves the current quality level,
        // and only the first level button is enabled.
        Assert.Equal(QualitySettings.GetQualityLevel(), Int("Quality"));
        Assert.True(Menu.level_button[0].GetComponent<Button>().enabled);
        Assert.False(Menu.level_button[1].GetComponent<Button>().enabled);
        string told = Runner.Do("wait=3");
        // With no taps, the first start sets oyun_modu to 3 and tutorial to 1 before scene 2
        // loads, then goes on to scene 3. The report lines are checked in that order.
        Assert.Contains("  pref  oyun_modu: - -> 3\n  pref  tutorial: - -> 1\n  scene 2 loaded\n", told);
        Assert.Equal(3, Engine.Scene);
    }

    [Fact]
    public void M2_language()
    {
        Play();
        Assert.Equal("Settings", Script<ItemLoader>().Ayarlar.text);
        Sprite flag = Menu.dil_buton.GetComponent<Image>().sprite;
        Runner.Do("ItemLoader.Tiklandi");
        // Tiklandi steps dil through 0 for Settings, 1 for Ayarlar and 2 for Einstellungen. The
        // flag sprite changes after dil_ayari, and a new start continues from 2 to 3.
        Assert.Equal(1, Int("dil"));
        Assert.Equal("Ayarlar", Script<ItemLoader>().Ayarlar.text);
        Runner.Do("mainMenu1.dil_ayari");
        Assert.NotSame(flag, Menu.dil_buton.GetComponent<Image>().sprite);
        Runner.Do("ItemLoader.Tiklandi");
        Assert.Equal(2, Int("dil"));
        Assert.Equal("Einstellungen", Script<ItemLoader>().Ayarlar.text);
        Play("ItemLoader.Tiklandi");
        Assert.Equal(3, Int("dil"));
    }

    [Fact]
    public void M3_menu_panels()
    {
        Play("mainMenu1.Settings");
        Assert.True(Menu.SettinsPanel.gameObject.activeSelf);
        Runner.Do("mainMenu1.Yardim");
        Assert.True(Menu.yardim.gameObject.activeSelf);
        // Opening help closes settings, and Evet on the pay panel closes it.
        Assert.False(Menu.SettinsPanel.gameObject.activeSelf);
        Runner.Do("mainMenu1.YardimBack");
        Assert.False(Menu.yardim.gameObject.activeSelf);
        Runner.Do("mainMenu1.Pay");
        Runner.Do("evet.Evet");
        Assert.False(Menu.PayPanel.gameObject.activeSelf);
    }

    [Fact]
    public void M4_ride_options()
    {
        Play("mainMenu1.Gece", "mainMenu1.Karli", "mainMenu1.Manuel", "mainMenu1.Zor");
        // Gece, Karli, Manuel and Zor store 2, 3, 1 and 2 in their prefs, and night swaps the day
        // image for the night one.
        Assert.Equal(new[] { 2, 3, 1, 2 }, new[] { Int("zamana_karsi"), Int("hava_sart"), Int("vites"), Int("zorluk") });
        Assert.True(Menu.geceİmage.activeSelf);
        Assert.False(Menu.gunduzİmage.activeSelf);
    }

    [Fact]
    public void M5_choose_a_mode_and_level_and_start_it()
    {
        Play("mainMenu1.Kariyer", "mainMenu1.level_yukleme=1", "mainMenu1.DevamEtt");
        // The first DevamEtt opens the career panel. The second starts level 1, and scene 3 is up
        // 0.1 seconds later.
        Assert.True(Menu.Kariyerr.activeSelf);
        Runner.Do("mainMenu1.DevamEtt");
        Runner.Do("wait=0.1");
        Assert.Equal(1, Int("Seviye"));
        Assert.Equal(3, Engine.Scene);
    }

    [Fact]
    public void M6_garage_browsing()
    {
        Returning();
        Play("mainMenu1.Garaje", "mainMenu1.OtherTrucks");
        int truck = Menu.SuAnkiDeger;
        Assert.Equal(0, Int("Truck" + truck));
        Assert.Equal(Menu.Araclar.GetChild(truck).GetComponent<specifications>().money.ToString(), Menu.AracFiyati.text);
        Runner.Do("wait=5");
        // OtherTrucks shows an unowned truck with its price. After 5 seconds, the power bar's
        // width has reached the truck's power.
        Assert.Equal(Menu.Araclar.GetChild(truck).GetComponent<specifications>().power, Menu.Guc.GetComponent<RectTransform>().sizeDelta.x);
    }

    [Fact]
    public void M7_buy_a_truck_with_money()
    {
        Play("mainMenu1.Garaje", "mainMenu1.OtherTrucks", "mainMenu1.Saggg");
        Assert.Equal(1, Menu.SuAnkiDeger);
        PlayerPrefs.SetInt("Money", 20000);
        Runner.Do("mainMenu1.SatinAl");
        Assert.Equal(1, Int("Truck1"));
        // Buying truck 1 with money also makes it the default.
        Assert.Equal(20000 - Menu.Araclar.GetChild(1).GetComponent<specifications>().money, Int("Money"));
        Assert.Equal(1, Int("varsayilan"));
    }

    [Fact]
    public void M8_buy_a_truck_with_gold()
    {
        Play("mainMenu1.Garaje", "mainMenu1.OtherTrucks", "mainMenu1.Saggg", "mainMenu1.Saggg");
        Assert.Equal(2, Menu.SuAnkiDeger);
        PlayerPrefs.SetInt("Gold", 250);
        Runner.Do("mainMenu1.SatinAl_gold");
        // 250 gold less the price of 200 leaves 50, and the bought truck becomes arac_no.
        Assert.Equal(50, Int("Gold"));
        Assert.Equal(1, Int("Truck2"));
        Assert.Equal(2, Int("arac_no"));
    }

    [Fact]
    public void M9_buy_the_rope()
    {
        Play("mainMenu1.Garaje", "mainMenu1.Fittings");
        PlayerPrefs.SetInt("Gold", 600);
        Runner.Do("mainMenu1.SatinAl_halat");
        // The rope takes 500 of the 600 gold.
        Assert.Equal(100, Int("Gold"));
        Assert.Equal(1, Int("halat_satin_alindi"));
    }

    [Fact]
    public void M10_default_truck()
    {
        Play();
        PlayerPrefs.SetInt("Truck3", 1);
        Runner.Do("mainMenu1.Garaje");
        Runner.Do("mainMenu1.MyTrucks");
        Runner.Do("mainMenu1.Saggg");
        Runner.Do("mainMenu1.VarsayilanYap");
        // VarsayilanYap stores the shown truck, 3 here, both as the default and as the current
        // truck.
        Assert.Equal(3, Int("varsayilan"));
        Assert.Equal(3, Int("arac_no"));
    }

    [Fact]
    public void M11_upgrades()
    {
        Play("mainMenu1.Garaje", "mainMenu1.Upgaredes", "mainMenu1.GucArtir");
        specifications truck = Menu.Araclar.GetChild(0).GetComponent<specifications>();
        Assert.Equal(1, Int("TruckUpgradePower00"));
        Assert.Equal(5000 - truck.ucret[0], Int("Money"));
        Assert.Equal(truck.power_bas + truck.kacKac[0], truck.power);
        // After step 0, the text shows the next step's bonus, kacKac[1].
        Assert.Equal("+" + truck.kacKac[1], Menu.GucTextt.text);
    }

    [Fact]
    public void M12_music_and_sound()
    {
        Play("mainMenu1.MusicOnOff", "mainMenu1.SoundOnOff");
        // Music off disables the main camera's AudioSource, and Sound off mutes AudioListener.
        // Both prefs hold 1 while off, and a second Sound tap restores volume 1.
        Assert.False(Camera.main.GetComponent<AudioSource>().enabled);
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal(1, Int("Music"));
        Assert.Equal(1, Int("Sound"));
        Assert.True(Menu.musicOff.activeSelf);
        Runner.Do("mainMenu1.SoundOnOff");
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void M13_graphics_quality()
    {
        // value=Dropdown:2 holds only if the dropdown has three or more options, because the
        // Dropdown stub clamps its value to the options.
        Play("mainMenu1.Settings", "value=Dropdown:2", "mainMenu1.QualityChange");
        Assert.Equal(2, QualitySettings.GetQualityLevel());
        Assert.Equal(new[] { 2, 1, 1 }, new[] { Int("Quality"), Int("Particles"), Int("cim") });
    }

    [Fact]
    public void M14_advanced_settings()
    {
        Play("mainMenu1.Advancced", "mainMenu1.antialiasing=1", "mainMenu1.golge_ayar=1", "mainMenu1.kaydet_gelismis");
        Assert.Equal(3, Int("anti"));
        // Antialiasing choice 1 stores anti 3 and sets 8x antialiasing. Shadow choice 1 stores
        // golge 3 and moves Quality to 3. On reopening, only toggle 3 of the four is lit, and
        // reset returns all three prefs to 0.
        Assert.Equal(8, QualitySettings.antiAliasing);
        Assert.Equal(new[] { 3, 3 }, new[] { Int("golge"), Int("Quality") });
        Play("mainMenu1.Advancced");
        Assert.Equal(new[] { 3 }, Enumerable.Range(0, 4).Where(k => Menu.kontrol_obje_anti.GetChild(k).gameObject.activeSelf));
        Runner.Do("mainMenu1.reset_gelismis");
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Int("Quality"), Int("anti"), Int("golge") });
    }

    [Fact]
    public void M15_social_rewards()
    {
        Play("mainMenu1.facebook", "mainMenu1.twitter");
        // facebook and twitter give 2 gold each. On the next start, facebook's child 3 shows and
        // youtube's does not.
        Assert.Equal(4, Int("Gold"));
        Play();
        Assert.True(Menu.face.GetChild(3).gameObject.activeSelf);
        Assert.False(Menu.youtube.GetChild(3).gameObject.activeSelf);
    }

    [Fact]
    public void M16_reset_the_profile()
    {
        Play("mainMenu1.facebook", "mainMenu1.reset_profile", "mainMenu1.OnayBack", "wait=1");
        // Backing out of the reset keeps the 2 gold. Confirming clears facebook and restores 5000
        // money. Each time, exactly one silinmicek-tagged object exists.
        Assert.Equal(2, Int("Gold"));
        Assert.Single(Engine.Objects, g => g.tag == "silinmicek");
        Runner.Do("mainMenu1.reset_profile");
        Assert.True(Menu.panel_reset_onay.gameObject.activeSelf);
        Runner.Do("mainMenu1.Resetonay");
        Runner.Do("wait=0.3");
        Assert.Equal(0, Int("facebook"));
        Assert.Equal(5000, Int("Money"));
        Assert.Single(Engine.Objects, g => g.tag == "silinmicek");
    }

    [Fact]
    public void M17_gifts()
    {
        Returning();
        Play("wait=100");
        // A returning player who waits 100 seconds in the menu ends with 7000 money and both gift
        // panels open.
        Assert.Equal(7000, Int("Money"));
        Assert.True(Menu.hediye_panel.activeSelf);
        Assert.True(Menu.hediye_panel_araba.activeSelf);
    }

    [Fact]
    public void M18_purchases_answer_unpaid()
    {
        // Every store product is tapped. The Store stub calls failed for each one, so gold, money
        // and Reklam keep their new-profile values.
        Play(Store.Products.Select(p => "mainMenu1." + p).ToArray());
        Assert.Equal(0, Int("Gold"));
        Assert.Equal(5000, Int("Money"));
        Assert.Equal(0, Int("Reklam"));
    }

    [Fact]
    public void M19_menu_ads()
    {
        // The 0.1 second wait lets the rewarded ad's completion arrive before Hediye is read,
        // since the Heyzap stub sends it to the listener on a frame after Show. The same holds for
        // the two Goster taps that bring money to 5500.
        Play("heyzap_menu.odullu_reklam", "heyzap_menu.odullu_reklam", "wait=0.1");
        Assert.Equal(1, Int("Hediye"));
        Assert.True(Script<heyzap_menu>().hediye_panel_araba.activeSelf);
        Runner.Do("mainMenu1.Pay");
        Runner.Do("heyzap_odul.Goster");
        Runner.Do("heyzap_odul.Goster");
        Runner.Do("wait=0.1");
        Assert.Equal(5500, Int("Money"));
        PlayerPrefs.SetInt("Reklam", 1);
        int shown = Heyzap.HeyzapAds.Shown.Count;
        // With Reklam at 1, the interstitial tap adds nothing to HeyzapAds.Shown, even three
        // seconds later.
        Runner.Do("heyzap_menu.gecis_reklam");
        Runner.Do("wait=3");
        Assert.Equal(shown, Heyzap.HeyzapAds.Shown.Count);
    }

    [Fact]
    public void M20_stickers()
    {
        Play("ek_parca.sticker_ac_kapat", "ek_parca.sag", "ek_parca.sag", "ek_parca.sol", "ek_parca.sticker_buy");
        // sag, sag, sol leaves sticker 1 on truck 0, saved as 01ek_parca. Opening stickers after
        // the next start shows truck 1's sticker 1 off.
        Assert.Equal(1, Int("01ek_parca"));
        Play();
        ek_parca ek = Script<ek_parca>();
        Assert.True(ek.araclar[0].transform.GetChild(0).GetChild(3).GetChild(1).gameObject.activeSelf);
        Runner.Do("ek_parca.sticker_ac_kapat");
        Assert.False(ek.araclar[1].transform.GetChild(0).GetChild(3).GetChild(1).gameObject.activeSelf);
    }

    [Fact]
    public void M21_licence_locks()
    {
        Play();
        lisansKontrol[] locks = Engine.Objects.Select(g => g.GetComponent<lisansKontrol>()).Where(l => l != null).ToArray();
        Assert.Equal(1, Int("Lisans0"));
        // A new profile holds Lisans0, so only locks with sec 0 hide.
        Assert.All(locks, l => Assert.Equal(l.sec != 0, l.gameObject.activeSelf));
    }

    [Fact]
    public void M22_suspension_test()
    {
        Returning();
        Play("pistollar.test_panel_AC=2", "pistollar.reklami_izle", "wait=3");
        pistollar test = Script<pistollar>();
        // Three seconds after reklami_izle on test 2, the highest piston is no longer at -0.239
        // and the test button is disabled; 18 seconds later it works again. Test 4 leaves sag_on
        // between -0.22 and -0.16 after 20.5 seconds.
        Assert.NotEqual(-0.239f, new[] { test.sag_on, test.sol_on, test.sag_arka, test.sol_arka }.Max(p => p.transform.localPosition.y));
        Assert.False(test.test1_buton.GetComponent<Button>().enabled);
        Runner.Do("wait=18");
        Assert.True(test.test1_buton.GetComponent<Button>().enabled);
        Go("pistollar.test_panel_AC=4", "pistollar.reklami_izle", "wait=20.5");
        Assert.InRange(test.sag_on.transform.localPosition.y, -0.22f, -0.16f);
    }

    [Fact]
    public void M23_news_line_and_small_effects()
    {
        Returning();
        Play("wait=2");
        Assert.Equal("New trucks and maps are coming soon!", Script<Haberler>().GetComponent<Text>().text);
        Assert.Equal(Vector3.one, Script<izle>().transform.localScale);
        Assert.True(Script<ReklamCikar>().ReklamPanel.activeSelf);
        // The GUI stub keeps the labels of the last frame that drew any, so this finds a label
        // ending in fps) from that frame.
        Assert.Contains(GUI.Labels, l => l.Item2.EndsWith("fps)"));
        deneme d = Script<deneme>();
        // deneme must face its target exactly, because the comparison has no tolerance.
        Assert.True(d.transform.forward == (d.target.position - d.transform.position).normalized);
    }
}
