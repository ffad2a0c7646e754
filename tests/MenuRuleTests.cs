/*
 * Checks the menu rules behind the jobs: three priced upgrade steps per part, the warnings and
 * untouched prefs when money or gold falls short, licence locks, and what a second start keeps.
 * Warning reads the text of the second child of the warning panel's second child, where each
 * shortfall message appears.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules the menu jobs rest on: upgrade levels and prices, the not-enough paths, the licence lock, first and later starts.
public class MenuRuleTests : Oyun
{
    static mainMenu1 Menu => Script<mainMenu1>();
    static string Warning => Menu.panel_uyari.transform.GetChild(1).GetChild(1).GetComponent<Text>().text;

    [Fact]
    public void Three_upgrade_levels_each_at_its_price_then_the_button_goes()
    {
        Play();
        PlayerPrefs.SetInt("Money", 10000);
        Runner.Do("mainMenu1.Garaje");
        Runner.Do("mainMenu1.Upgaredes");
        specifications truck = Menu.Araclar.GetChild(0).GetComponent<specifications>();
        // Each of the three brake steps costs ucret[level], and FrenParaTextt shows that price
        // before the tap.
        for (int level = 0; level < 3; level++)
        {
            Assert.True(Menu.FrenButonu.activeSelf);
            Assert.Equal(truck.ucret[level].ToString(), Menu.FrenParaTextt.text);
            Runner.Do("mainMenu1.FrenArtir");
            Assert.Equal(1, Int("TruckUpgradeFren0" + level));
        }
        Assert.Equal(10000 - truck.ucret.Sum(), Int("Money"));
        // The upgrade_fren keys hold the running bonus, 15, 30 and 45, and fren ends as fren_bas
        // plus all kacKac steps. After the third step the button hides.
        Assert.Equal(new[] { 15, 30, 45 }, new[] { Int("upgrade_fren00"), Int("upgrade_fren01"), Int("upgrade_fren02") });
        Assert.Equal(truck.fren_bas + truck.kacKac.Sum(), truck.fren);
        Assert.False(Menu.FrenButonu.activeSelf);
    }

    [Fact]
    public void Too_little_money_warns_with_the_amount_missing_and_takes_nothing()
    {
        Play();
        PlayerPrefs.SetInt("Money", 400);
        Runner.Do("mainMenu1.Garaje");
        Runner.Do("mainMenu1.Upgaredes");
        Runner.Do("mainMenu1.SuspansionArtir");
        // The warning names the shortfall: a price of 1000 would give 600 more money needed!, and
        // nothing is bought.
        Assert.StartsWith(Menu.Araclar.GetChild(0).GetComponent<specifications>().ucret[0] - 400 + " more money needed!", Warning);
        Assert.Equal(0, Int("TruckUpgradeSuspantion00"));
        Runner.Do("mainMenu1.OtherTrucks");
        Runner.Do("mainMenu1.SatinAl");
        Assert.StartsWith(Menu.Araclar.GetChild(Menu.SuAnkiDeger).GetComponent<specifications>().money - 400 + " more", Warning);
        Assert.Equal(400, Int("Money"));
        Assert.Equal(0, Int("Truck" + Menu.SuAnkiDeger));
    }

    [Fact]
    public void Too_little_gold_gives_the_gold_messages()
    {
        Play("mainMenu1.Garaje", "mainMenu1.OtherTrucks", "mainMenu1.Saggg", "mainMenu1.Saggg", "mainMenu1.SatinAl_gold");
        // Truck 2 costs 200 gold and the rope 500, as M8 and M9 also show.
        Assert.Equal("You need 200 Gold to buy this truck!", Warning);
        Assert.Equal(0, Int("Truck2"));
        Runner.Do("mainMenu1.SatinAl_halat");
        Assert.Equal("You need 500 Gold for the rope. Would you like to buy Gold?", Warning);
        Assert.Equal(0, Int("halat_satin_alindi"));
    }

    [Fact]
    public void A_licence_lock_goes_only_when_its_licence_is_held()
    {
        // Lisans2 is set before the start, so the lock with sec 2 hides, the one with sec 1 stays,
        // and Lisans1 is not granted.
        PlayerPrefs.SetInt("Lisans2", 1);
        Play();
        lisansKontrol[] locks = Engine.Objects.Select(g => g.GetComponent<lisansKontrol>()).Where(l => l != null).ToArray();
        Assert.False(locks.Single(l => l.sec == 2).gameObject.activeSelf);
        Assert.True(locks.Single(l => l.sec == 1).gameObject.activeSelf);
        Assert.Equal(0, Int("Lisans1"));
    }

    [Fact]
    public void A_later_start_keeps_the_profile_and_the_menu()
    {
        Play("mainMenu1.facebook");
        PlayerPrefs.SetInt("Money", 1234);
        Returning();
        // With Returning before the second start the menu stays: after 4 seconds scene 0 is still
        // up, and the 1234 money and facebook's 2 gold remain.
        Play("wait=4");
        Assert.Equal(0, Engine.Scene);
        Assert.Equal(1234, Int("Money"));
        Assert.Equal(2, Int("Gold"));
        Assert.Equal("1234", Menu.Para.text);
    }

    [Fact]
    public void A_sticker_bought_for_a_later_truck_shows_on_the_next_start()
    {
        Play("mainMenu1.Saggg", "ek_parca.sticker_ac_kapat", "ek_parca.sticker1=0", "ek_parca.sticker_buy");
        // The key is the truck digit, then the sticker digit: truck 1 with sticker 0 gives
        // 10ek_parca. The sticker then shows on both the menu copy and the level copy of that
        // truck.
        Assert.Equal(1, Int("10ek_parca"));
        Play();
        ek_parca ek = Script<ek_parca>();
        Assert.True(ek.araclar[1].transform.GetChild(0).GetChild(3).GetChild(0).gameObject.activeSelf);
        Assert.True(ek.oyun_araclar[1].transform.GetChild(0).GetChild(3).GetChild(0).gameObject.activeSelf);
    }
}
