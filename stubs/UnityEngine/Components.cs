// Stand-in for Unity's input, camera, PlayerPrefs, Animator, renderers, sprites, audio and the
// Android bridge. Plain working replacements; nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public enum KeyCode { None = 0, Escape = 27 }

    /// <summary>Set by the player for one frame.</summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        static bool down, up;
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static void SetMouse(Vector3 position, bool buttonDown, bool buttonUp)
        {
            mousePosition = position;
            down = buttonDown;
            up = buttonUp;
        }

        public static void PressKey(KeyCode key) { keys.Add(key); }

        internal static void EndFrame()
        {
            down = up = false;
            keys.Clear();
        }

        /// <summary>
        /// Only button 0, the left one, is ever reported here; Unity also reports buttons 1 and 2.
        /// </summary>
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
        public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
    }

    /// <summary>Maps the screen one to one onto the world.</summary>
    public class Camera : Behaviour
    {
        /// <summary>
        /// This returns the screen point unchanged, unlike Unity, which maps it through the
        /// camera's projection and position into world space.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    /// <summary>Kept in a plain text file (one "key=i:value" or "key=s:value" a line) when a
    /// path is set, else in memory.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, string> values = new Dictionary<string, string>();
        static string path;

        public static void UseFile(string filePath)
        {
            path = filePath;
            values.Clear();
            if (path == null || !File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
            }
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return values.TryGetValue(key, out string v) && v.StartsWith("i:") ? int.Parse(v.Substring(2)) : defaultValue;
        }

        public static void SetInt(string key, int value) { values[key] = "i:" + value; }

        public static string GetString(string key, string defaultValue = "")
        {
            return values.TryGetValue(key, out string v) && v.StartsWith("s:") ? v.Substring(2) : defaultValue;
        }

        public static void SetString(string key, string value) { values[key] = "s:" + value; }

        public static void DeleteAll() { values.Clear(); }

        /// <summary>
        /// Nothing is written when no file path was set, so the stored values are lost when the
        /// process ends; Unity's Save writes to the platform's own storage.
        /// </summary>
        public static void Save()
        {
            if (path != null) File.WriteAllLines(path, values.Select(p => p.Key + "=" + p.Value));
        }
    }

    /// <summary>Keeps its parameters. One clip may be tied to a trigger: it lasts clipFrames
    /// frames, turns clipTurn through 360 degrees and then sends clipMessage to its object.</summary>
    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public string LastTrigger;
        public string clipTrigger;
        public int clipFrames;
        public Transform clipTurn;
        public string clipMessage;
        int clipFrame = -1;

        public void SetInteger(string name, int value) { ints[name] = value; }

        public int GetInteger(string name) { return ints.TryGetValue(name, out int v) ? v : 0; }

        public void SetTrigger(string name)
        {
            LastTrigger = name;
            if (name == clipTrigger && clipFrames > 0) clipFrame = 0;
        }

        internal void Tick()
        {
            if (clipFrame < 0) return;
            clipFrame++;
            if (clipTurn != null) clipTurn.rotation = Quaternion.Euler(0, 0, 360f * clipFrame / clipFrames);
            if (clipFrame < clipFrames) return;
            clipFrame = -1;
            if (clipTurn != null) clipTurn.rotation = Quaternion.identity;
            if (clipMessage != null) SendMessage(clipMessage);
        }
    }

    /// <summary>A blank placeholder.</summary>
    public class Sprite : Object
    {
        public Sprite(string name = "Sprite") { this.name = name; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
    }

    public class LineRenderer : Renderer
    {
        public List<Vector3> positions = new List<Vector3>();

        /// <summary>
        /// This is read-only here, unlike Unity, where setting positionCount resizes the line; in
        /// this stub only SetVertexCount does that.
        /// </summary>
        public int positionCount { get { return positions.Count; } }

        public void SetVertexCount(int count)
        {
            while (positions.Count < count) positions.Add(Vector3.zero);
            if (positions.Count > count) positions.RemoveRange(count, positions.Count - count);
        }

        public void SetPosition(int index, Vector3 position) { positions[index] = position; }

        public Vector3 GetPosition(int index) { return positions[index]; }
    }

    /// <summary>A named placeholder.</summary>
    public class AudioClip : Object
    {
        public AudioClip(string name) { this.name = name; }
    }

    /// <summary>Records what it plays.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float pitch = 1f;
        public bool isPlaying;
        public AudioClip lastPlayed;

        /// <summary>
        /// isPlaying stays true until Stop, since no clip ever runs out here; in Unity it turns
        /// false once the clip ends.
        /// </summary>
        public void Play()
        {
            isPlaying = clip != null;
            lastPlayed = clip;
        }

        public void Stop() { isPlaying = false; }

        public void PlayOneShot(AudioClip oneShot) { lastPlayed = oneShot; }
    }

    /// <summary>The Android bridge: only an Android build has it.</summary>
    public class AndroidJavaObject
    {
        public AndroidJavaObject(string className, params object[] args)
        {
            throw new NotSupportedException("AndroidJavaObject " + className + ": there is no Android runtime here");
        }

        public T GetStatic<T>(string fieldName) { throw new NotSupportedException(fieldName); }
        public T Call<T>(string methodName, params object[] args) { throw new NotSupportedException(methodName); }
        public void Call(string methodName, params object[] args) { throw new NotSupportedException(methodName); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
