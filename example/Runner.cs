// Does Unity's part for one player: starts scene 0, runs the frames and performs the player's actions, and tells what each changed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Runner
{
    /// <summary>
    /// Holds two maps keyed by object: each Text's string and each GameObject's activeSelf, which
    /// is its own flag and ignores hidden parents.
    /// </summary>
    class Snapshot
    {
        public Dictionary<Text, string> texts = new Dictionary<Text, string>();
        public Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
    }

    /// <summary>
    /// Counts scene loads. Do compares it around each frame to decide whether another frame is
    /// needed.
    /// </summary>
    static int loads;
    /// <summary>
    /// The PlayerPrefs values as last told, so TellPrefs reports only what changed since then.
    /// </summary>
    static Dictionary<string, object> prefs;
    static Snapshot before;
    /// <summary>
    /// Collects the lines for one action. Begin clears it, and Report puts it after the action
    /// header.
    /// </summary>
    static readonly StringBuilder told = new StringBuilder();

    public static string Boot()
    {
        // Set before Start, so that loading scene 0 already goes through Load.
        Engine.SceneLoader = Load;
        PlayerPrefs.Load();
        Begin();
        // An empty snapshot. Load fills it with the laid-out objects, so the start report shows
        // only what the scene's own code changed.
        before = new Snapshot();
        Engine.Start(0);
        Engine.Frame();
        return Report("start", before);
    }

    public static string Do(string action)
    {
        before = Take();
        Begin();
        Perform(action);
        // One frame, and one more after each scene it loaded, so that the new scene has started.
        for (int seen = loads - 1; seen != loads; ) { seen = loads; Engine.Frame(); }
        return Report(action, before);
    }

    static void Begin()
    {
        // The dictionary constructor copies, so later changes to PlayerPrefs don't alter this
        // baseline.
        prefs = new Dictionary<string, object>(PlayerPrefs.All);
        told.Clear();
    }

    // A scene load: what the prefs became before it, then the scene, which the example lays out.
    static void Load(int index)
    {
        TellPrefs();
        told.Append("  scene " + index + " loaded\n");
        loads++;
        Scenes.Build(index);
        // The new scene's objects as laid out, so that what its code sets up is told against its layout.
        Snapshot laid = Take();
        // TryAdd keeps a state already in before. Objects that existed before the load keep their
        // old state, and new objects start from their layout.
        foreach (KeyValuePair<GameObject, bool> g in laid.shown) before.shown.TryAdd(g.Key, g.Value);
        foreach (KeyValuePair<Text, string> t in laid.texts) before.texts.TryAdd(t.Key, t.Value);
    }

    static void TellPrefs()
    {
        Dictionary<string, object> now = new Dictionary<string, object>(PlayerPrefs.All);
        // Covers old and new keys in ordinal order, so added and removed keys are told too. A side
        // without the key shows as "-".
        foreach (string key in prefs.Keys.Union(now.Keys).OrderBy(k => k, StringComparer.Ordinal))
        {
            prefs.TryGetValue(key, out object was);
            now.TryGetValue(key, out object value);
            if (!Equals(was, value)) told.Append("  pref  " + key + ": " + Show(was) + " -> " + Show(value) + "\n");
        }
        prefs = now;
    }

    static void Perform(string action)
    {
        // Splits at the first '=' only. For example, "value=Dropdown:2" gives the target Dropdown
        // and v = 2.
        string[] kv = action.Split('=', 2);
        string value = kv.Length > 1 ? kv[1] : null;
        string[] target = (value ?? "").Split(':', 2);
        // v is parsed only for value and input. For enter, exit and stay, the part after ':' names
        // the object that touches the zone.
        float v = target.Length > 1 && (kv[0] == "value" || kv[0] == "input") ? float.Parse(target[1], CultureInfo.InvariantCulture) : 0;
        switch (kv[0])
        {
            case "wait": Engine.Run(float.Parse(value, CultureInfo.InvariantCulture)); return;
            case "enter": Engine.Trigger(Zone(target[0]), Toucher(target), "OnTriggerEnter"); return;
            case "exit": Engine.Trigger(Zone(target[0]), Toucher(target), "OnTriggerExit"); return;
            case "stay":
                Collider zone = Zone(target[0]), toucher = Toucher(target);
                // Sends the message 30 times with a frame after each, before Do's own frame.
                for (int i = 0; i < 30; i++)
                {
                    Engine.Trigger(zone, toucher, "OnTriggerStay");
                    Engine.Frame();
                }
                return;
            case "value":
                // Matches by name or by tag with case ignored, and prefers an active object,
                // because ordering by the negated flag puts false (active) first. With no match,
                // First throws.
                GameObject o = Engine.Objects.Where(g => g.name == target[0] || string.Equals(g.tag, target[0], StringComparison.OrdinalIgnoreCase)).OrderBy(g => !g.activeInHierarchy).First();
                // A Dropdown takes v truncated to an int, so 2.7 gives 2.
                if (o.GetComponent<Dropdown>() != null) o.GetComponent<Dropdown>().value = (int)v;
                else if (o.GetComponent<Scrollbar>() != null) o.GetComponent<Scrollbar>().value = v;
                else o.GetComponent<SteeringWheel>().value = v;
                return;
            case "input":
                // Horizontal and Vertical set an axis, and tilt sets the x of acceleration. Any
                // other name is a KeyCode, held down while v is not 0.
                if (target[0] == "Horizontal" || target[0] == "Vertical") Input.SetAxis(target[0], v);
                else if (target[0] == "tilt") Input.acceleration = new Vector3(v, 0, 0);
                else Input.SetKey((KeyCode)Enum.Parse(typeof(KeyCode), target[0]), v != 0);
                return;
        }
        // Any other action has the form Script.Method[=int]. It is run on the first active object
        // that carries that script.
        string[] tm = kv[0].Split('.');
        Type type = typeof(mainMenu1).Assembly.GetType(tm[0]) ?? throw new ArgumentException("no script " + tm[0]);
        MonoBehaviour script = (MonoBehaviour)Engine.Objects.Where(g => g.activeInHierarchy).Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null)
            ?? throw new ArgumentException("no active " + tm[0]);
        // Names listed in Store.Products go through Store.Buy instead of a method call.
        if (Store.Products.Contains(tm[1])) Store.Buy(script, tm[1]);
        else type.GetMethod(tm[1]).Invoke(script, value == null ? null : new object[] { int.Parse(value) });
    }

    static Collider Zone(string name)
    {
        return (GameObject.Find(name) ?? throw new ArgumentException("no zone " + name)).GetComponent<Collider>();
    }

    static Collider Toucher(string[] target)
    {
        if (target.Length > 1) return GameObject.Find(target[1]).GetComponent<Collider>();
        // Without a named toucher, this takes the first active object on layer 9 that has a
        // collider.
        return Engine.Objects.Where(g => g.activeInHierarchy && g.layer == 9).Select(g => g.GetComponent<Collider>()).First(c => c != null);
    }

    static string Path(Transform t)
    {
        // Builds the path from the root, such as Canvas/Garaj/isim.
        return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
    }

    static Snapshot Take()
    {
        Snapshot s = new Snapshot();
        foreach (GameObject g in Engine.Objects)
        {
            s.shown[g] = g.activeSelf;
            Text t = g.GetComponent<Text>();
            if (t != null) s.texts[t] = t.text;
        }
        return s;
    }

    static string Show(object o)
    {
        // Floats are written with a dot whatever the culture, strings are quoted, and null shows
        // as a dash.
        return o == null ? "-" : o is float f ? f.ToString(CultureInfo.InvariantCulture) : o is string ? "\"" + o + "\"" : o.ToString();
    }

    static string Report(string action, Snapshot before)
    {
        TellPrefs();
        Snapshot after = Take();
        StringBuilder b = new StringBuilder("> " + action + "\n").Append(told);
        // Only objects present in both snapshots are told. An object made during the action
        // without passing through Load is skipped.
        foreach (KeyValuePair<Text, string> t in after.texts)
            if (before.texts.TryGetValue(t.Key, out string was) && was != t.Value)
                b.Append("  text  " + Path(t.Key.transform) + ": " + Show(was) + " -> " + Show(t.Value) + "\n");
        // "shown" marks a change from inactive to active, and "hidden" marks the reverse.
        foreach (KeyValuePair<GameObject, bool> g in after.shown)
            if (before.shown.TryGetValue(g.Key, out bool was) && was != g.Value)
                b.Append((g.Value ? "  shown  " : "  hidden ") + Path(g.Key.transform) + "\n");
        return b.ToString();
    }
}
