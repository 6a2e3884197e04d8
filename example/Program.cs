// The start: does Unity's part for the game's scripts. It builds the scenes, fills the scripts'
// fields as a scene would, runs the frames of the Unity stand-in and turns typed commands into
// mouse clicks and key presses. After each command it prints the scene's name when it changed,
// the stand-ins' lines and each object whose state changed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
    // The lengths of the arrays that the scripts index; any other array gets one item.
    static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
    {
        { "Level_button", 35 }, { "texture_level_open", 35 }, { "text_perevod_but_eng", 10 },
        { "text_perevod_but_rus", 10 }, { "STRLOCHKA_VLEVO_VPRAVO", 10 }, { "QUALITY_TEXT", 10 },
        { "OFF_ON_STATUS", 12 }, { "Control_STATUS", 8 }, { "RUS_ENG_PEREVOD", 6 },
        { "SHOW_HIDE_TEXT_M", 6 }, { "SHOW_HIDE_TEXT_M2", 6 }, { "SHOW_HIDE_TEXT_M3", 6 },
        { "SHOW_HIDE_TEXT_M4", 6 }, { "SHOW_HIDE_TEXT_M5", 6 }, { "Seson_button", 5 },
        { "Sesons_screen", 5 }, { "Text_RewVideo", 5 }, { "BUTTON_RESET_GAME", 3 },
        { "Text_Finish_Money", 3 }, { "texture_closed_SESON", 3 }, { "texture_SESON_open", 3 },
        { "HIDE_HUD", 3 }, { "hide_objects", 3 }, { "ico_rus_eng", 2 }, { "STRELOCHKA_RES", 2 },
        { "light_truck_object", 2 }, { "RUS_ENG_TEX", 0 }, { "car_hide", 0 },
    };
    /// <summary>
    /// Last printed state of each object, keyed by name and never cleared, so objects that share a
    /// name share one entry, and an object in a newly built scene is compared with the state of the
    /// old object of that name.
    /// </summary>
    static readonly Dictionary<string, string> shown = new Dictionary<string, string>();
    /// <summary>
    /// Count of clickable GameObjects that Make has placed in the current build; Build resets it,
    /// and Make turns it into a grid slot.
    /// </summary>
    static int placed;

    static void Main()
    {
        Console.Write(Start());
        string line;
        // Application.Quit from a script sets quit, which ends the loop before another line is
        // read; end of input ends it too. The Save after the loop writes the prefs when input
        // simply runs out.
        while (!Application.quit && (line = Console.ReadLine()) != null)
            Console.Write(Command(line));
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Loads the menu and runs a few frames; a first launch reloads it.
    /// </summary>
    public static string Start()
    {
        // Engine calls back into Build when a frame ends with a pending LoadLevel, so this must be
        // set before the first frame runs.
        Engine.build = Build;
        // Cleared so that Start can launch the game again after a script has quit.
        Application.quit = false;
        return Run(() =>
        {
            Application.LoadLevel("Menu");
            // LoadLevel only records the name. The first frame still runs the old scene's scripts
            // and then builds the menu, and the other three frames give the new scripts their
            // Start and first Updates.
            Frames(4);
        });
    }

    public static string Command(string line)
    {
        // Runs of spaces are dropped, so a blank line gives no words, and Do returns before
        // running any frame.
        return Run(() => Do(line.Split(' ', StringSplitOptions.RemoveEmptyEntries)));
    }

    /// <summary>
    /// The first object of the scene with that name, shown or hidden.
    /// </summary>
    public static GameObject Find(string name)
    {
        // FirstOrDefault gives null when no object has the name, and the callers test that as
        // false.
        return Engine.scene.FirstOrDefault(g => g.name == name);
    }

    static void Do(string[] words)
    {
        if (words.Length == 0) return;
        // Each command runs its own frames and then one more frame at the end, unless it fell
        // through to the usage text.
        switch (words[0])
        {
            case "click":
                if (words.Length < 2) goto default;
                var button = Find(words[1]);
                if (!button)
                {
                    Console.WriteLine("no object " + words[1]);
                    return;
                }
                // The camera's ray keeps the mouse x and y and starts at the camera's z, so
                // putting the mouse at the object's own position makes the raycast hit that
                // object's collider.
                Input.mousePosition = button.transform.position;
                Input.mouse = true;
                // Two frames: in the first the button is newly down, which GetMouseButtonDown
                // reports, and in the second it is newly up, which GetMouseButtonUp reports.
                // Scripts that react to either see exactly one frame of it.
                Engine.Frame();
                Input.mouse = false;
                Engine.Frame();
                break;
            case "hold":
                // Keys are joined by '+', as in 'hold W+A 150', and each must name a KeyCode
                // member; a bad key or count prints the usage text and runs no frame.
                if (words.Length < 3 || !int.TryParse(words[2], out var held) || !words[1].Split('+').All(k => Enum.IsDefined(typeof(KeyCode), k))) goto default;
                foreach (var key in words[1].Split('+'))
                    Input.keys.Add(Enum.Parse<KeyCode>(key));
                Frames(held);
                // Releasing the keys and running one frame lets GetKeyUp see them go up; a count
                // of zero or less still gives that frame.
                Input.keys.Clear();
                Engine.Frame();
                break;
            case "call":
                if (words.Length < 2) goto default;
                // GetMethod looks for a public instance or static method of that name on each
                // component in scene order, and the first component that has it is used. Invoke
                // passes no arguments. When no component has the method, nothing is called, but
                // the closing frame still runs.
                var script = Engine.scene.SelectMany(g => g.components).FirstOrDefault(c => c.GetType().GetMethod(words[1]) != null);
                script?.GetType().GetMethod(words[1]).Invoke(script, null);
                break;
            case "frames":
                if (words.Length < 2 || !int.TryParse(words[1], out var count)) goto default;
                Frames(count);
                break;
            case "show":
                if (words.Length < 2) goto default;
                var target = Find(words[1]);
                Console.WriteLine(words[1] + ": " + (target ? State(target) : "no object"));
                break;
            case "prefs":
                // Ordinal key order, the same order in which Save writes the keys.
                foreach (var pref in PlayerPrefs.Values.OrderBy(p => p.Key, StringComparer.Ordinal))
                    Console.WriteLine(pref.Key + " " + pref.Value);
                break;
            default:
                Console.WriteLine("commands: click NAME, hold KEY[+KEY] N, call METHOD, frames N, show NAME, prefs");
                return;
        }
        // This closing frame lets a scene loaded at the end of the command's last frame start its
        // scripts before the states are compared.
        Engine.Frame();
    }

    static void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame();
    }

    static string Run(Action action)
    {
        var console = Console.Out;
        var output = new StringWriter();
        // Build creates the camera before anything else, so a different first object means that a
        // scene was built during the action.
        var camera = Engine.scene.FirstOrDefault();
        Console.SetOut(output);
        try
        {
            action();
            // A loaded scene, the same one too, starts with a new camera.
            if (Engine.scene.FirstOrDefault() != camera) Console.WriteLine("scene " + Application.loadedLevelName);
            foreach (var g in Engine.scene)
            {
                var state = State(g);
                // An object seen for the first time is taken as it is; later changes are printed.
                if (shown.TryGetValue(g.name, out var before) && before != state) Console.WriteLine(g.name + ": " + state);
                shown[g.name] = state;
            }
        }
        finally
        {
            // Restored even when a script throws; the exception then leaves Run, and what the
            // action had written is lost.
            Console.SetOut(console);
        }
        return output.ToString();
    }

    static string State(GameObject g)
    {
        // The state covers activity, place and angles, plus whatever the component types listed
        // below show; Run sees no change made to other components.
        var state = new StringBuilder(g.activeSelf ? "active" : "hidden");
        state.Append(" at " + g.transform.position + " angles " + g.transform.eulerAngles);
        foreach (var c in g.components)
        {
            if (c is TextMesh mesh) state.Append(" text \"" + mesh.text + "\"");
            if (c is Text text) state.Append(" text \"" + text.text + "\"");
            if (c is SpriteRenderer renderer && renderer.sprite) state.Append(" sprite " + renderer.sprite.name);
            if (c is Light || c is ColorCorrectionCurves || c is FastBloom)
                state.Append(" " + c.GetType().Name + (((Behaviour)c).enabled ? " on" : " off"));
            if (c is AudioSource radio && radio.clip) state.Append(" radio " + radio.clip.name + (radio.isPlaying ? " playing" : " stopped"));
            // Invariant culture keeps the decimal point the same on every machine, as
            // Vector3.ToString does.
            if (c is LensFlare flare) state.Append(" brightness " + flare.brightness.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture));
        }
        return state.ToString();
    }

    /// <summary>
    /// Builds the menu or a level scene, as laid out in the game's scenes.
    /// </summary>
    static void Build(string name)
    {
        // Restarting the count puts the first clickable object of each scene at (10, 10).
        placed = 0;
        var camera = new GameObject("Camera");
        camera.transform.position = new Vector3(0, 0, -10);
        camera.AddComponent<Camera>();
        if (name == "Menu")
        {
            new GameObject("Menu").AddComponent<Menu_td>();
        }
        else
        {
            var pause = new GameObject("GAME_PAUSE_td").AddComponent<GAME_PAUSE_td>();
            // The level number comes from the last character: 'Level_3' gives 3.
            pause.Level = name[name.Length - 1] - '0';
            // Names longer than 7 characters carry a letter at index 6, and I, Z and M add 7, 14
            // and 21. 'Level_Z_2' gives 2 + 7 × 2 = 16, and a letter that is not in "IZM" adds 0.
            if (name.Length > 7) pause.Level += 7 * ("IZM".IndexOf(name[6]) + 1);
            pause.Min_money = 1000;
            pause.Max_money = 2000;

            var truck = new GameObject("truck");
            var car = truck.AddComponent<CarControllerV2>();
            // Only scenes whose names start with 'Level_I_' are night levels.
            car.Night_level = name.StartsWith("Level_I_") ? 1 : 0;
            car.Top_speed = 10;
            car.Speed_turn = 60;
            truck.AddComponent<Control_rul>().Speed_rotate = 90;

            var finish = new GameObject("Finish");
            // The truck starts at the origin facing +z. At Top_speed 10 with frames of 1/60 s it
            // covers 1/6 unit per frame of driving, so the finish is 180 frames of W away.
            finish.transform.position = new Vector3(0, 0, 30);
            finish.AddComponent<Finish>().car = new[] { truck.transform };

            var radio = new GameObject("radio");
            var music = radio.AddComponent<MusicManagerS>();
            music.Radio_source = radio.AddComponent<AudioSource>();
            // Three named clips, so that State can report which track the radio holds.
            music.Radio_tracks = new[] { (AudioClip)Make(typeof(AudioClip), "track 1"), (AudioClip)Make(typeof(AudioClip), "track 2"), (AudioClip)Make(typeof(AudioClip), "track 3") };

            new GameObject("MODE_CAMERA").AddComponent<MODE_CAMERA>();
            var lamp = new GameObject("lamp");
            lamp.AddComponent<Enabled_light_st>().lights_objetcs = lamp.AddComponent<Light>();
            var flare = new GameObject("flare");
            flare.transform.position = new Vector3(0, 0, -1);
            flare.AddComponent<LensFlare>();
            flare.AddComponent<LensFlareScale>();

            var settings = new GameObject("Settings_game_td").AddComponent<Settings_game_td>();
            // The post effects sit on the camera object, so their on and off states print on the
            // Camera line.
            settings.POST_EFFECTS_COLOR_CORRECTION = camera.AddComponent<ColorCorrectionCurves>();
            settings.POST_EFFECTS_FAST_BLOOM = camera.AddComponent<FastBloom>();
            new GameObject("GAME_MANAGER").AddComponent<GAME_MANAGER>();
        }
        // ToArray fixes the list first, because Fill's Make adds objects to the scene while it
        // runs; scripts that Make itself creates are not filled.
        foreach (var script in Engine.scene.SelectMany(g => g.components).OfType<MonoBehaviour>().ToArray())
            Fill(script);
    }

    /// <summary>
    /// Gives each empty public field of a script a new object, as a scene does: buttons and other
    /// objects get a sprite and a collider at their own place, so that they can be clicked.
    /// </summary>
    static void Fill(MonoBehaviour script)
    {
        // Value-type fields box to a non-null value and so are always skipped; only null
        // references are filled, including the fields that Build left unset.
        foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.GetValue(script) != null) continue;
            var type = field.FieldType;
            if (!type.IsArray)
            {
                field.SetValue(script, Make(type, field.Name));
                continue;
            }
            // The length comes from Lengths by field name, or is 1. 'Level_button' gets 35 items
            // named Level_button[0] to Level_button[34], and a length of 0 gives an empty array.
            var items = Array.CreateInstance(type.GetElementType(), Lengths.TryGetValue(field.Name, out var length) ? length : 1);
            for (int i = 0; i < items.Length; i++)
                items.SetValue(Make(type.GetElementType(), field.Name + "[" + i + "]"), i);
            field.SetValue(script, items);
        }
    }

    static object Make(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            var g = new GameObject(name);
            g.AddComponent<SpriteRenderer>();
            g.AddComponent<Collider>();
            // Forty slots per row, 2 units apart, starting at (10, 10): the object made when
            // placed is 41 lands at (12, 12). The 2-unit spacing keeps each object's 1x1 raycast
            // square clear of its neighbours.
            g.transform.position = new Vector3(10 + placed % 40 * 2, 10 + placed / 40 * 2, 0);
            placed++;
            return g;
        }
        // A Transform gets a bare object with no collider, so it cannot be clicked.
        if (type == typeof(Transform)) return new GameObject(name).transform;
        // Each other component gets its own object, named after the field.
        if (type.IsSubclassOf(typeof(Component))) return new GameObject(name).AddComponent(type);
        // Any other type is built as an asset through its parameterless constructor and joins no
        // scene.
        var asset = (UnityEngine.Object)Activator.CreateInstance(type);
        asset.name = name;
        return asset;
    }
}
