// Plays the engine's part: opens the screens as a player goes through the game.
using System;
using UnityEngine;

// Each screen's GameObject stays inactive while its script is added and wired, so Awake and
// OnEnable run only at SetActive(true), after wire has filled in the fields they use.
var menu = Scene.Menu();
Show(menu);
Scene.Open<VehicleList>("Vehicles");
// A null entry prints with an empty name, since car?.name gives null and concatenating null adds
// nothing.
foreach (var car in VehicleList.Instance.playerCars) Console.WriteLine("Vehicle: " + car?.name);
// Each argument calls SoundSet once: "on" turns sound on and any other word turns it off, so the
// last argument wins; with no arguments the saved setting is kept.
foreach (var button in args) menu.SoundSet(button == "on");
var sound = Scene.Game().sounddd;
Console.WriteLine($"Game: volume {AudioListener.volume}, sound object shows: {sound.activeSelf}");
Scene.Open<ShowAdsScript>("Pause");
Show(Scene.Menu());

void Show(MainMEnuScript menu) => Console.WriteLine($"Menu: volume {AudioListener.volume}, SoundOn shows: {menu.SoundOn.activeSelf}");

public static class Scene
{
    public static T Open<T>(string name, Action<T> wire = null) where T : MonoBehaviour, new()
    {
        var screen = new GameObject(name);
        screen.SetActive(false);
        var script = screen.AddComponent<T>();
        wire?.Invoke(script);
        screen.SetActive(true);
        return script;
    }

    public static MainMEnuScript Menu() =>
        Open<MainMEnuScript>("Menu", m => (m.SoundOn, m.SoundOff) = (new GameObject("SoundOn"), new GameObject("SoundOff")));

    public static AdsPlusSounds Game() => Open<AdsPlusSounds>("Game", game => game.sounddd = new GameObject("Sound"));
}
