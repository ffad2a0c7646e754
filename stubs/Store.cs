// Stand-in for the app store's purchase service (the store assets' IAP buttons): it answers unpaid, so the shop's
// "failed" handler is called and nothing is granted. Only a test's own call may set Paid.
using UnityEngine;

public static class Store
{
    public static readonly string[] Products = { "gold10", "gold20", "gold100", "gold200", "gold500", "gold2k", "xp10", "xp20", "xp70", "xp150", "xp750", "xp20_gold20", "xp70_gold70", "remove_ads" };
    public static bool Paid;

    public static void Buy(MonoBehaviour shop, string product)
    {
        shop.GetType().GetMethod(Paid ? product : "failed").Invoke(shop, null);
    }
}
