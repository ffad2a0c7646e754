using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test is a new player in a folder of its own, started at the menu as the example starts it.
public abstract class Oyun : IDisposable
{
    protected Oyun()
    {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory("truck").FullName);
        PlayerPrefs.Load();
    }

    public void Dispose()
    {
        Store.Paid = false;
    }

    protected static string Play(params string[] actions)
    {
        return Runner.Boot() + string.Concat(actions.Select(Runner.Do));
    }

    // A player who has had the first ride, so that the menu stays.
    protected static void Returning()
    {
        PlayerPrefs.SetInt("tutorial", 7);
    }

    protected static int Int(string key) => PlayerPrefs.GetInt(key);

    protected static GameObject Obj(string name) => Engine.Objects.First(g => g.name == name);

    protected static T Script<T>() where T : Component => Engine.Objects.Select(g => g.GetComponent<T>()).First(c => c != null);
}
