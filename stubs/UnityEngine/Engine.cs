// Stand-in for the Unity engine's player: the frame loop (Engine), Time, Input, Application,
// Screen, QualitySettings and PlayerPrefs. A frame gives each enabled MonoBehaviour of an active
// GameObject Start once, then Update, then LateUpdate, in the order they were added; then a
// pending LoadLevel drops the old scene and has the example build the new one.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    internal static class Engine
    {
        internal static List<GameObject> scene = new List<GameObject>();
        internal static Action<string> build;
        static List<MonoBehaviour> scripts = new List<MonoBehaviour>();

        internal static void Added(MonoBehaviour script)
        {
            scripts.Add(script);
            Call(script, "Awake");
        }

        internal static void Frame()
        {
            if (Application.quit) return;
            Time.frameCount++;
            var running = scripts.ToArray();
            foreach (var script in running)
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start");
                }
            foreach (var script in running)
                if (Runs(script)) Call(script, "Update");
            foreach (var script in running)
                if (Runs(script)) Call(script, "LateUpdate");
            Input.lastKeys = new HashSet<KeyCode>(Input.keys);
            Input.lastMouse = Input.mouse;
            if (Application.pending == null || Application.quit) return;
            scene.Clear();
            scripts.Clear();
            Application.loadedLevelName = Application.pending;
            Application.pending = null;
            build(Application.loadedLevelName);
        }

        static bool Runs(MonoBehaviour script)
        {
            return script.enabled && script.gameObject.activeSelf && scripts.Contains(script);
        }

        static void Call(MonoBehaviour script, string method)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null) found.Invoke(script, null);
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
        /// <summary>
        /// Each frame is a fixed 1/60 s scaled by timeScale, so a timeScale of 0 gives 0; Unity
        /// measures the real time between frames.
        /// </summary>
        public static float deltaTime { get { return timeScale / 60; } }
        public static int frameCount { get; internal set; }
    }

    public enum KeyCode { A, D, W, S, Escape }

    public static class Input
    {
        internal static HashSet<KeyCode> keys = new HashSet<KeyCode>();
        internal static HashSet<KeyCode> lastKeys = new HashSet<KeyCode>();
        internal static bool mouse, lastMouse;
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetKey(KeyCode key) { return keys.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return !keys.Contains(key) && lastKeys.Contains(key); }
        /// <summary>
        /// The button number is ignored and every button reads the one mouse flag, while Unity
        /// tracks each button separately.
        /// </summary>
        public static bool GetMouseButton(int button) { return mouse; }
        public static bool GetMouseButtonDown(int button) { return mouse && !lastMouse; }
        public static bool GetMouseButtonUp(int button) { return !mouse && lastMouse; }
    }

    public static class Application
    {
        internal static string pending;
        internal static bool quit;
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            pending = name;
        }

        public static void Quit()
        {
            PlayerPrefs.Save();
            quit = true;
            Console.WriteLine("Application: quit");
        }

        public static void OpenURL(string url)
        {
            // Only prints the address; Unity opens it.
            Console.WriteLine("Application: open " + url);
        }
    }

    public static class Screen
    {
        // The display's own size, which SetResolution does not change.
        public static Resolution currentResolution { get; } = new Resolution { width = 1920, height = 1080 };

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // Only prints the size and ignores the fullscreen flag; Unity changes the screen.
            Console.WriteLine("Screen: " + width + "x" + height);
        }
    }

    public struct Resolution
    {
        public int width;
        public int height;
    }

    public static class QualitySettings
    {
        static int level;

        public static void SetQualityLevel(int index)
        {
            if (index != level) Console.WriteLine("Quality: level " + index);
            level = index;
        }
    }

    /// <summary>
    /// Ints kept in memory, read from PlayerPrefs.txt in the working folder at first use; Save
    /// writes them back.
    /// </summary>
    public static class PlayerPrefs
    {
        const string Path = "PlayerPrefs.txt";
        static Dictionary<string, int> values;

        internal static Dictionary<string, int> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, int>();
                if (File.Exists(Path))
                    foreach (var line in File.ReadAllLines(Path))
                    {
                        var pair = line.Split(' ');
                        values[pair[0]] = int.Parse(pair[1]);
                    }
                return values;
            }
        }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            return Values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value) { Values[key] = value; }
        public static void DeleteAll() { Values.Clear(); }

        public static void Save()
        {
            File.WriteAllLines(Path, Values.OrderBy(p => p.Key, StringComparer.Ordinal).Select(p => p.Key + " " + p.Value));
        }
    }
}
