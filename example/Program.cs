// Plays the Unity engine's part for src/.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Filled anew by Build on each scene load; Main looks up command-line names here, so a name
    /// not among its four keys throws KeyNotFoundException.
    /// </summary>
    private static Dictionary<string, Button> buttons;

    public static void Main(string[] args)
    {
        // Set before any script starts so that a LoadScene call reaches Build; if Loaded were
        // still null, LoadScene would throw.
        SceneManager.Loaded = Build;
        Start(new Lancher());
        foreach (var name in args)
        {
            buttons[name].onClick.Invoke();
        }
    }

    private static void Build(string scene)
    {
        Console.WriteLine("Scene " + scene);
        // The music plays unless the player stopped it.
        if (GameManager.IsPlayBg)
        {
            Console.WriteLine("Music playing");
        }
        buttons = new Dictionary<string, Button> { ["Btn"] = new Button(), ["Stop"] = new Button(), ["Reload"] = new Button(), ["Quit"] = new Button() };
        Start(new GameManager { Btn = buttons["Btn"], Stop = buttons["Stop"], Count = new Text { Name = "Count" }, AudioSource = new AudioSource() });
        Start(new UILoadScene { Scene = scene, Components = { buttons["Reload"] } });
        Start(new UIQuit { Components = { buttons["Quit"] } });
    }

    private static void Start(MonoBehaviour script)
    {
        // Start is found by reflection as a non-public instance method; for a script without one,
        // GetMethod returns null and the call throws.
        script.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }
}
