// Stand-in for Unity's engine (UnityEngine), not Unity itself: the device side (screen,
// input, time, application, saved preferences) and the immediate-mode GUI, whose draws are
// recorded for the host instead of rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; internal set; }

        public static int height { get; internal set; }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
        public int fingerId;
    }

    // Set by the host for one frame (the mouse position stays); origin bottom-left as in Unity.
    public static class Input
    {
        internal static Vector3 mouse;
        internal static readonly bool[] pressed = new bool[3];
        internal static readonly bool[] held = new bool[3];
        internal static readonly HashSet<string> keys = new HashSet<string>();
        internal static readonly List<Touch> touchList = new List<Touch>();

        public static Vector3 mousePosition
        {
            get { return mouse; }
        }

        public static bool GetMouseButtonDown(int button)
        {
            return pressed[button];
        }

        public static bool GetMouseButton(int button)
        {
            return held[button];
        }

        /// <summary>
        /// Any name gives false when not pressed in this stub, whereas Unity throws an
        /// ArgumentException for a key name it does not know.
        /// </summary>
        public static bool GetKeyDown(string name)
        {
            return keys.Contains(name);
        }

        public static int touchCount
        {
            get { return touchList.Count; }
        }

        public static Touch GetTouch(int index)
        {
            return touchList[index];
        }

        public static Touch[] touches
        {
            get { return touchList.ToArray(); }
        }

        internal static void EndFrame()
        {
            Array.Clear(pressed, 0, pressed.Length);
            Array.Clear(held, 0, held.Length);
            keys.Clear();
            touchList.Clear();
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;

        public static float deltaTime { get; internal set; }
    }

    public enum RuntimePlatform
    {
        WindowsEditor,
        LinuxPlayer
    }

    public static class Application
    {
        public static string dataPath { get; internal set; }

        public static int targetFrameRate { get; set; }

        /// <summary>
        /// Always LinuxPlayer in this stub, whatever the machine; Unity reports the platform the
        /// game actually runs on.
        /// </summary>
        public static RuntimePlatform platform
        {
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static void LoadLevel(string name)
        {
            Host.RequestLevel(name);
        }

        public static void Quit()
        {
            Host.RequestQuit();
        }

        public static void OpenURL(string url)
        {
            Host.OpenURL(url);
        }
    }

    // Strings kept in a JSON file whose path the host sets: read at first use, written on each change.
    public static class PlayerPrefs
    {
        static string file;
        static Dictionary<string, string> values;

        internal static void Open(string path)
        {
            file = path;
            values = null;
        }

        internal static Dictionary<string, string> All
        {
            get
            {
                if (values == null)
                    values = File.Exists(file)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file))
                        : new Dictionary<string, string>();
                return values;
            }
        }

        public static string GetString(string key)
        {
            string value;
            return All.TryGetValue(key, out value) ? value : "";
        }

        /// <summary>
        /// Unity does not write to disk at each SetString; it saves preferences on quit or on an
        /// explicit PlayerPrefs.Save.
        /// </summary>
        public static void SetString(string key, string value)
        {
            All[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            All.Clear();
            Save();
        }

        static void Save()
        {
            File.WriteAllText(file, JsonSerializer.Serialize(values));
        }
    }

    public static class GUI
    {
        public static int depth;
        public static Color color = new Color(1, 1, 1, 1);
        public static Matrix4x4 matrix = Matrix4x4.identity;

        public static void DrawTexture(Rect position, Texture image)
        {
            Host.RecordDraw(position, image);
        }
    }

    public static class GUIUtility
    {
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint)
        {
            AroundPivot(Quaternion.identity, new Vector3(scale.x, scale.y, 1), pivotPoint);
        }

        public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
        {
            AroundPivot(Quaternion.Euler(0, 0, angle), new Vector3(1, 1, 1), pivotPoint);
        }

        static void AroundPivot(Quaternion rotation, Vector3 scale, Vector2 pivot)
        {
            GUI.matrix = Matrix4x4.TRS(pivot, rotation, scale) * Matrix4x4.TRS(-(Vector3)pivot, Quaternion.identity, new Vector3(1, 1, 1)) * GUI.matrix;
        }
    }
}
