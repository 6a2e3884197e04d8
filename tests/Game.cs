using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts keep their state in statics, as in Unity: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a new run of the game with nothing saved: the scripts' statics at their
/// first values, and the menu started through the example.
/// </summary>
public abstract class Game
{
    protected readonly string started;

    protected Game()
    {
        foreach (var type in typeof(Menu_td).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
                field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        Menu_td.MENU_SCREEN = 1;
        PlayerPrefs.DeleteAll();
        started = Program.Start();
    }

    protected static string Do(params string[] commands)
    {
        return string.Concat(commands.Select(Program.Command));
    }

    /// <summary>
    /// Starts the game again over what is saved, with these keys stored first.
    /// </summary>
    protected static string Restart(params (string key, int value)[] saved)
    {
        foreach (var (key, value) in saved) PlayerPrefs.SetInt(key, value);
        return Program.Start();
    }

    protected static string FinishLevel(string button = "Level_button[0]")
    {
        return button == null ? Do("hold W 150", "frames 40") : Do("click " + button, "hold W 150", "frames 40");
    }

    protected static bool Active(string name) { return Program.Find(name).activeSelf; }
    protected static T Part<T>(string name) where T : Component { return Program.Find(name).GetComponent<T>(); }
    protected static string Sprite(string name) { return Part<SpriteRenderer>(name).sprite.name; }
    protected static string Label(string name) { return Part<TextMesh>(name).text; }
    protected static string Text(string name) { return Part<Text>(name).text; }
    protected static Vector3 Position(string name) { return Program.Find(name).transform.position; }
}
