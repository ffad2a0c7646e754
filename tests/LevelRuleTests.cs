/*
 * Drives career levels through Runner actions and checks three rules by what they leave visible:
 * how automatic gears climb with gas, fall back when coasting and turn to reverse under the brake;
 * how the career clock splits into minute, second and hundredth texts; and that the Reklam pref
 * keeps the ad panel shut on a late fall.
 */
using UnityEngine;
using Xunit;

// The rules the level jobs rest on: automatic gears and reverse, the career clock's text, the lose panel's ad rule.
public class LevelRuleTests : Oyun
{
    [Fact]
    public void Automatic_gears_climb_with_speed_step_down_when_coasting_and_a_stop_under_the_brake_engages_reverse()
    {
        Career("sahne_ayarlar.CalistirDown", "wait=2", "sahne_ayarlar.GasDown", "wait=3");
        Assert.True(Truck.currentGear > 2);
        Assert.Equal(Truck.currentGear.ToString(), Text(S.Panel_vites));
        Go("sahne_ayarlar.GasUp", "wait=20");
        Assert.InRange(Truck.currentGear, 1, 4);
        Go("sahne_ayarlar.FrenDown", "wait=5");
        Assert.Equal(-1, Truck.currentGear);
        Assert.Equal("R", Text(S.Panel_vites));
    }

    [Fact]
    public void The_career_clock_counts_up_in_minutes_seconds_and_hundredths()
    {
        Career("wait=70");
        // With zaman at 63.47 the panels read 01, 03 and 47; the range of 60 to 66 keeps the
        // seconds to one digit, so the leading 0 always fits.
        float zaman = S.oyun_zaman;
        Assert.InRange(zaman, 60f, 66f);
        Assert.Equal("01", Text(S.panel_dakika));
        Assert.Equal("0" + (int)(zaman % 60), Text(S.panel_saniye));
        Assert.Equal(((int)(100 * (zaman - (int)zaman))).ToString("00"), Text(S.panel_salise));
    }

    [Fact]
    public void A_player_without_ads_gets_no_ad_panel_when_falling_out()
    {
        Career();
        PlayerPrefs.SetInt("Reklam", 1);
        Go("wait=110", "enter=ucurum");
        Assert.True(S.KaybetPanel.activeSelf);
        Assert.False(S.ReklamPanel.activeSelf);
    }
}
