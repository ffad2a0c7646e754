using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a new player in a folder of its own, started at the menu as the example starts it.
public abstract class Oyun : IDisposable
{
    readonly string folder = Directory.CreateTempSubdirectory("truck").FullName;

    protected Oyun()
    {
        Directory.SetCurrentDirectory(folder);
        PlayerPrefs.Load();
    }

    public void Dispose()
    {
        // Leave the folder before deleting it, because a directory that is still the working
        // directory may not be deletable.
        Directory.SetCurrentDirectory(Path.GetTempPath());
        Directory.Delete(folder, true);
    }

    protected static string Play(params string[] actions)
    {
        // The result holds the boot output followed by each action's output, in order.
        return Runner.Boot() + Go(actions);
    }

    // A player who has had the first ride, so that the menu stays.
    protected static void Returning()
    {
        PlayerPrefs.SetInt("tutorial", 7);
    }

    protected static sahne_ayarlar S => Camera.main.GetComponent<sahne_ayarlar>();
    protected static truckk_yeni Truck => S.arac_noktalar[S.arac].parent.parent.GetComponent<truckk_yeni>();
    protected static string Text(Transform t) => t.GetComponent<UnityEngine.UI.Text>().text;
    protected static string Go(params string[] actions) => string.Concat(actions.Select(Runner.Do));

    // A returning player's career level, past its countdown.
    protected static void Career(params string[] then)
    {
        Returning();
        Play("mainMenu1.Kariyer", "mainMenu1.DevamEtt", "mainMenu1.DevamEtt", "wait=7");
        Go(then);
    }

    protected static int Int(string key) => PlayerPrefs.GetInt(key);

    /// <summary>
    /// Throws if no object has this name; with duplicates, the first one wins.
    /// </summary>
    protected static GameObject Obj(string name) => Engine.Objects.First(g => g.name == name);

    /// <summary>
    /// Throws when no object carries a T.
    /// </summary>
    protected static T Script<T>() where T : Component => Engine.Objects.Select(g => g.GetComponent<T>()).First(c => c != null);
}
