// Stand-in for the Unity engine (UnityEngine): not Unity, a plain headless host that lets the game's scripts run.
// It holds only the members the scripts call, and the engine's own part: the live objects, Instantiate and Destroy,
// the frame loop (Start once, Update, coroutines, OnGUI) at a fixed time step, the pad and mouse fed by the host,
// and PlayerPrefs kept in a file. GUI.cs beside it records what OnGUI draws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";

        public static Object Instantiate(Object original)
        {
            GameObject source = (GameObject)original;
            // The copy here is always active, whatever the original's state; Unity gives a copy of
            // an inactive object the same inactive state.
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.tag = source.tag;
            copy.transform.position = source.transform.position;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component part in source.components)
            {
                if (part is Transform) continue;
                Component clone = (Component)part.MemberwiseCloneOf();
                clone.gameObject = copy;
                copy.components.Add(clone);
            }
            return copy;
        }

        /// <summary>
        /// rotation is ignored in this stub; Unity sets the copy's rotation to it.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = (GameObject)Instantiate(original);
            copy.transform.position = position;
            return copy;
        }

        /// <summary>
        /// Only a GameObject can be passed here, since anything else fails the cast, whereas Unity
        /// can also destroy a single component.
        /// </summary>
        public static void Destroy(Object obj)
        {
            ((GameObject)obj).destroyed = true;
        }

        internal object MemberwiseCloneOf()
        {
            return MemberwiseClone();
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public Transform transform;
        internal List<Component> components = new List<Component>();
        internal bool active = true;
        internal bool destroyed;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T part = new T();
            part.gameObject = this;
            components.Add(part);
            return part;
        }

        public Component GetComponent(string type)
        {
            foreach (Component part in components)
            {
                if (part.GetType().Name == type) return part;
            }
            return null;
        }

        // A prefab here is an inactive template: it never runs, and its clones are live.
        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// A tag that is not defined gives an empty array in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            List<GameObject> found = new List<GameObject>();
            foreach (GameObject o in Engine.objects)
            {
                if (o.active && !o.destroyed && o.tag == tag) found.Add(o);
            }
            return found.ToArray();
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public AudioSource audio
        {
            get { return (AudioSource)gameObject.GetComponent("AudioSource"); }
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        public Coroutine StartCoroutine_Auto(IEnumerator routine)
        {
            Coroutine running = new Coroutine();
            running.routine = routine;
            running.owner = this;
            Engine.coroutines.Add(running);
            Engine.Step(running);
            return running;
        }
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
    }

    public class AudioClip : Object
    {
    }

    // There is no sound device here: playing is a no-op.
    public class AudioSource : Component
    {
        public AudioClip clip;

        public void Play()
        {
        }

        public void PlayOneShot(AudioClip shot)
        {
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
        }
    }

    public class Font : Object
    {
        public Font(string name)
        {
            this.name = name;
        }
    }

    public class TextAsset : Object
    {
        public string text;
    }

    public static class Resources
    {
        // The game's Resources folder, copied beside the program by the build.
        public static Object Load(string path)
        {
            // Only text files are found, loaded as a TextAsset; Unity loads any kind of asset kept
            // under that path.
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            if (!File.Exists(file)) return null;
            TextAsset asset = new TextAsset();
            asset.name = path;
            asset.text = File.ReadAllText(file);
            return asset;
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02, so 50 frames make one second; in Unity it is the measured length of the
        /// last frame.
        /// </summary>
        public static float deltaTime = 0.02f;
    }

    public static class Random
    {
        static System.Random numbers = new System.Random();

        public static int seed
        {
            set { numbers = new System.Random(value); }
        }

        public static int Range(int min, int max)
        {
            return numbers.Next(min, max);
        }
    }

    public static class Debug
    {
        // Unity writes this to the player's log; here it goes to the trace listeners.
        public static void Log(object message)
        {
            System.Diagnostics.Trace.WriteLine(message);
        }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Abs(float f)
        {
            return Math.Abs(f);
        }
    }

    public static class Screen
    {
        /// <summary>
        /// Fixed at 1024 by 838 here; Unity reports the size of the window the player runs in.
        /// </summary>
        public static int width = 1024;
        public static int height = 838;
    }

    public static class Application
    {
        public static bool quit;

        /// <summary>
        /// Only sets a flag, which Run checks before each frame, where Unity closes the player.
        /// </summary>
        public static void Quit()
        {
            quit = true;
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("open url: " + url);
        }
    }

    public static class Input
    {
        // Fed by the host: the stick, buttons held, buttons pressed this frame, and the mouse.
        internal static float stickX, stickY;
        internal static HashSet<string> held = new HashSet<string>();
        internal static HashSet<string> pressed = new HashSet<string>();
        internal static Vector2 mouse;
        internal static int mouseHeldFrames;
        internal static bool mouseReleased;

        /// <summary>
        /// Any axis name but Horizontal reads the stick's y here; Unity reads only the axes set up
        /// for the project and throws for any other name.
        /// </summary>
        public static float GetAxis(string axis)
        {
            return axis == "Horizontal" ? stickX : stickY;
        }

        public static bool GetButton(string button)
        {
            return held.Contains(button);
        }

        public static bool GetButtonDown(string button)
        {
            return pressed.Contains(button);
        }

        public static void Stick(float x, float y)
        {
            stickX = x;
            stickY = y;
        }

        public static void Hold(string button, bool down)
        {
            if (down && !held.Contains(button)) pressed.Add(button);
            if (down) held.Add(button); else held.Remove(button);
        }

        public static void Press(string button)
        {
            pressed.Add(button);
        }

        // A click holds the mouse down at x, y (GUI coordinates) for 0.16 s, then lets go.
        public static void Click(float x, float y)
        {
            mouse = new Vector2(x, y);
            mouseHeldFrames = 8;
        }

        internal static void EndFrame()
        {
            pressed.Clear();
            if (mouseReleased) mouseReleased = false;
            else if (mouseHeldFrames > 0)
            {
                mouseHeldFrames--;
                mouseReleased = mouseHeldFrames == 0;
            }
        }
    }

    public static class PlayerPrefs
    {
        // Kept in a file, a line a key: name, type, value. The host may point it elsewhere.
        public static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.DoNotVerify), "SuperGridRun", "playerprefs.txt");
        static Dictionary<string, string> values;
        static string loadedFrom;

        static Dictionary<string, string> Values()
        {
            if (values == null || loadedFrom != path)
            {
                values = new Dictionary<string, string>();
                loadedFrom = path;
                if (File.Exists(path))
                {
                    foreach (string line in File.ReadAllLines(path))
                    {
                        string[] parts = line.Split('\t');
                        if (parts.Length == 3) values[parts[0] + "\t" + parts[1]] = parts[2];
                    }
                }
            }
            return values;
        }

        static string Get(string key, string type)
        {
            string value;
            return Values().TryGetValue(key + "\t" + type, out value) ? value : null;
        }

        public static void SetInt(string key, int value)
        {
            Values()[key + "\tint"] = value.ToString(CultureInfo.InvariantCulture);
        }

        public static void SetFloat(string key, float value)
        {
            Values()[key + "\tfloat"] = value.ToString("R", CultureInfo.InvariantCulture);
        }

        public static void SetString(string key, string value)
        {
            Values()[key + "\tstring"] = Uri.EscapeDataString(value == null ? "" : value);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            string value = Get(key, "int");
            return value == null ? defaultValue : int.Parse(value, CultureInfo.InvariantCulture);
        }

        public static float GetFloat(string key, float defaultValue = 0)
        {
            string value = Get(key, "float");
            return value == null ? defaultValue : float.Parse(value, CultureInfo.InvariantCulture);
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string value = Get(key, "string");
            return value == null ? defaultValue : Uri.UnescapeDataString(value);
        }

        public static void Save()
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<string, string> pair in Values()) lines.Add(pair.Key + "\t" + pair.Value);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }
    }

    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(5) };
        readonly Task<string> request;

        public WWW(string url)
        {
            request = client.GetStringAsync(url);
        }

        public bool isDone
        {
            get { return request.IsCompleted; }
        }

        public string text
        {
            get { return request.IsCompletedSuccessfully ? request.Result : ""; }
        }

        public string error
        {
            get { return request.IsFaulted || request.IsCanceled ? "request failed" : null; }
        }

        public static string EscapeURL(string s)
        {
            return Uri.EscapeDataString(s);
        }
    }

    public static class Engine
    {
        // The host's side: the live objects, the running coroutines, and what the last OnGUI pass drew.
        public static List<GameObject> objects = new List<GameObject>();
        internal static List<Coroutine> coroutines = new List<Coroutine>();
        public static List<Drawn> screen = new List<Drawn>();

        // Unity's Mono runtime reads and writes numbers in the invariant culture.
        static Engine()
        {
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.InvariantCulture;
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public static void Reset()
        {
            objects.Clear();
            coroutines.Clear();
            screen.Clear();
            Input.stickX = 0;
            Input.stickY = 0;
            Input.held.Clear();
            Input.pressed.Clear();
            Input.mouseHeldFrames = 0;
            Input.mouseReleased = false;
            Application.quit = false;
            AudioListener.volume = 1;
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / Time.deltaTime);
            for (int i = 0; i < frames && !Application.quit; i++) Frame();
        }

        public static void Frame()
        {
            List<MonoBehaviour> live = new List<MonoBehaviour>();
            foreach (GameObject o in objects.ToArray())
            {
                if (!o.active || o.destroyed) continue;
                foreach (Component part in o.components) if (part is MonoBehaviour) live.Add((MonoBehaviour)part);
            }
            foreach (MonoBehaviour b in live)
            {
                if (b.started) continue;
                b.started = true;
                Send(b, "Start");
            }
            foreach (MonoBehaviour b in live) if (!b.gameObject.destroyed) Send(b, "Update");
            // a coroutine that yields a WWW goes on, in the frame after, once it is done
            foreach (Coroutine running in coroutines.ToArray())
            {
                // While a WWW is not done the whole loop waits here, where Unity keeps running
                // frames; any other yielded value lets the routine go on the next frame, so a
                // yielded Coroutine is not waited for as it is in Unity.
                WWW waitingFor = running.routine.Current as WWW;
                while (waitingFor != null && !waitingFor.isDone) System.Threading.Thread.Sleep(1);
                Step(running);
            }
            screen.Clear();
            // OnGUI runs once a frame here; Unity calls it at least twice a frame, to lay out and
            // to draw, and again for each input event.
            foreach (MonoBehaviour b in live)
            {
                if (b.gameObject.destroyed) continue;
                GUI.BeginPass();
                Send(b, "OnGUI");
            }
            objects.RemoveAll(o => o.destroyed);
            coroutines.RemoveAll(c => c.owner.gameObject.destroyed);
            Input.EndFrame();
        }

        internal static void Step(Coroutine running)
        {
            if (!running.routine.MoveNext()) coroutines.Remove(running);
        }

        static void Send(MonoBehaviour b, string message)
        {
            MethodInfo method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method == null) return;
            try
            {
                method.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
