// Stand-in for the Unity engine's player loop, scene loading, time, input, PlayerPrefs and log.
// The host (the example) hands in BuildScene and runs the frames; see README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>The host's side of the stand-in: the scene list, the builder and the frame loop.</summary>
    public static class Engine
    {
        public const float FrameSeconds = 0.02f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static int? pendingScene;

        public static string[] SceneNames = Array.Empty<string>();
        /// <summary>Fills the emptied scene with the objects of the scene of that index.</summary>
        public static Action<int> BuildScene;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Empties the scene (OnDestroy runs on what has started) and builds the one of that index at once.</summary>
        public static void LoadScene(int index)
        {
            foreach (MonoBehaviour b in objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).Where(b => b.started)) Call(b, "OnDestroy");
            foreach (GameObject g in objects) g.destroyed = true;
            objects.Clear();
            loads.Clear();
            Application.loadedLevel = index;
            Console.WriteLine($"[scene] {index} \"{SceneNames[index]}\" loaded");
            BuildScene(index);
            StartNew();
        }

        public static void Frame()
        {
            Time.deltaTime = FrameSeconds * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (Rigidbody body in Live<Rigidbody>()) body.Step(Time.deltaTime);
            StartNew();
            foreach (MonoBehaviour b in Live<MonoBehaviour>().Where(b => b.started)) Call(b, "Update");
            foreach (MonoBehaviour b in Live<MonoBehaviour>()) b.coroutines.RemoveAll(c => !c.MoveNext());
            foreach (AsyncOperation load in loads.ToList()) load.Step();
            if (pendingScene is int scene)
            {
                pendingScene = null;
                LoadScene(scene);
            }
        }

        /// <summary>Start runs once, before the first Update, on a new scene as soon as it is built.</summary>
        static void StartNew()
        {
            foreach (MonoBehaviour b in Live<MonoBehaviour>().Where(b => !b.started))
            {
                b.started = true;
                Call(b, "Start");
            }
        }

        public static void Run(float seconds)
        {
            for (int i = 0; i < Math.Round(seconds / FrameSeconds); i++) Frame();
        }

        /// <summary>The enabled components of that type on active objects, as the frame sees them now.</summary>
        static List<T> Live<T>() where T : Component =>
            objects.Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<T>())
                   .Where(c => c is not Behaviour b || b.enabled).ToList();

        static void Call(MonoBehaviour b, string method)
        {
            if (b.destroyed) return;
            b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(b, null);
        }
    }

    public static class Application
    {
        public static int loadedLevel { get; internal set; }

        /// <summary>The scene switches at the end of the frame.</summary>
        public static void LoadLevel(int index) => Engine.pendingScene = index;

        public static void LoadLevel(string name) => LoadLevel(Array.IndexOf(Engine.SceneNames, name));

        public static AsyncOperation LoadLevelAsync(int index)
        {
            AsyncOperation load = new AsyncOperation(index);
            Engine.loads.Add(load);
            return load;
        }
    }

    /// <summary>Progress rises over a few frames; the scene then switches if activation is allowed.</summary>
    public class AsyncOperation
    {
        readonly int scene;
        public float progress { get; private set; }
        public bool allowSceneActivation;

        internal AsyncOperation(int scene) => this.scene = scene;

        internal void Step()
        {
            progress = Math.Min(1f, progress + 0.25f);
            if (progress >= 1f && allowSceneActivation) Application.LoadLevel(scene);
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1f;
    }

    public enum KeyCode { Escape }

    /// <summary>The host sets the state of one frame.</summary>
    public static class Input
    {
        public static bool mouseHeld, mouseReleased, escapeHeld;
        public static Vector3 mousePosition;

        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
        public static bool GetMouseButtonUp(int button) => button == 0 && mouseReleased;
        public static bool GetKey(KeyCode key) => key == KeyCode.Escape && escapeHeld;
    }

    /// <summary>Kept in a file of key=value lines, so they outlast the process. An unset key reads 0.</summary>
    public static class PlayerPrefs
    {
        public static string path = Environment.GetEnvironmentVariable("BOCCE_PLAYERPREFS")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".bocce", "playerprefs.txt");

        static Dictionary<string, int> Read() => !File.Exists(path) ? new Dictionary<string, int>()
            : File.ReadAllLines(path).Select(l => l.Split('=')).ToDictionary(p => p[0], p => int.Parse(p[1]));

        public static int GetInt(string key) => Read().GetValueOrDefault(key);

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> prefs = Read();
            prefs[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, prefs.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}
