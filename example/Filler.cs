// Does what the inspector does for the plain leaf objects: a GameObject, Transform, Text or Image field left empty gets an object of its name.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Filler
{
    /// <summary>
    /// Creates the object at the scene root, or under parent when one is given, keeping its local
    /// position, rotation and scale as they are because of the false argument, and then adds each
    /// component in the order passed.
    /// </summary>
    public static GameObject Make(string name, Transform parent, params Type[] components)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        foreach (Type t in components) go.AddComponent(t);
        return go;
    }

    public static Transform Child(Transform parent, string name, params Type[] components)
    {
        return Make(name, parent, components).transform;
    }

    /// <summary>
    /// Only public instance fields are visited. A field that already holds an object is kept, so
    /// Fill can run after hand settings without overwriting them.
    /// </summary>
    public static T Fill<T>(T c) where T : Component
    {
        foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // The cast makes this check use Unity's own null test. A field of any other type, such
            // as a number or a string, gets past it but matches none of the types below, so it is
            // left as it is.
            if (f.GetValue(c) as UnityEngine.Object != null) continue;
            Type t = f.FieldType;
            if (t == typeof(GameObject)) f.SetValue(c, Make(f.Name, c.transform));
            else if (t == typeof(Transform)) f.SetValue(c, Make(f.Name, c.transform).transform);
            else if (t == typeof(RectTransform) || t == typeof(Text) || t == typeof(Image)) f.SetValue(c, Make(f.Name, c.transform, t).GetComponent(t));
            else if (t == typeof(Sprite) || t == typeof(Material) || t == typeof(AudioClip)) f.SetValue(c, Activator.CreateInstance(t));
        }
        return c;
    }
}
