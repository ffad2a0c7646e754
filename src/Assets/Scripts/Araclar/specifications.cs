/*
 * Works out a truck's four stats as base values plus bought upgrades. For each stat, tiers 0 to 2
 * are checked, and kacKac of a tier is added when its PlayerPrefs flag is 1. The flag key is the
 * stat's key, then the truck's sibling index, then the tier.
 */
using UnityEngine;

public class specifications : MonoBehaviour {

    public int money;
    public int[] ucret = new int[3];
    public int[] kacKac = new int[3];

    public int power_bas, suspantion_bas, friction_bas, fren_bas;
    public int power, suspantion, friction, fren;

    public void Start () {
        int arac = transform.GetSiblingIndex ();
        power = power_bas + Ekle ("TruckUpgradePower", arac);
        suspantion = suspantion_bas + Ekle ("TruckUpgradeSuspantion", arac);
        friction = friction_bas + Ekle ("TruckUpgradeTutunma", arac);
        fren = fren_bas + Ekle ("TruckUpgradeFren", arac);
    }

    int Ekle (string anahtar, int arac) {
        int toplam = 0;
        for (int i = 0; i < 3; i++) {
            // For truck 2 and tier 0 the key is "TruckUpgradePower20"; a key never set reads 0 and
            // adds nothing.
            if (PlayerPrefs.GetInt (anahtar + arac + i) == 1) {
                toplam += kacKac [i];
            }
        }
        return toplam;
    }
}
