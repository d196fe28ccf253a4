// Stand-in for the Unity engine: only the members the scripts call, run as Unity runs them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    internal static readonly List<Object> components = new();
    public static T FindObjectOfType<T>() where T : Object => components.OfType<T>().FirstOrDefault();
}

public class GameObject : Object
{
    readonly List<MonoBehaviour> scripts = new();
    public string name;
    public bool activeSelf { get; private set; } = true;

    public GameObject(string name) => this.name = name;

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T();
        scripts.Add(component);
        components.Add(component);
        if (activeSelf) component.Enable();
        return component;
    }

    public void SetActive(bool value)
    {
        // Deactivating calls no OnDisable in this stub, unlike Unity, which calls it on each
        // enabled script.
        if (value && !activeSelf) scripts.ForEach(s => s.Enable());
        activeSelf = value;
    }
}

public class MonoBehaviour : Object
{
    bool awake;

    public static void print(object message) => Console.WriteLine(message);

    internal void Enable()
    {
        if (!awake) Call("Awake");
        awake = true;
        Call("OnEnable");
    }

    /// <summary>
    /// Only non-public Awake and OnEnable are found here, while Unity also calls public ones.
    /// </summary>
    void Call(string method) =>
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();
    public static bool HasKey(string key) => ints.ContainsKey(key);
    public static int GetInt(string key) => ints.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => ints[key] = value;
    public static void DeleteAll() => ints.Clear();
}

public static class AudioListener
{
    public static float volume;
}

public static class Resources
{
    public static Object Load(string path, Type systemTypeInstance) =>
        File.Exists(AppContext.BaseDirectory + "Resources/" + path + ".prefab")
            ? new GameObject(Path.GetFileName(path)) : null;
}
