// Stand-in for the Unity engine (UnityEngine) device side: PlayerPrefs (kept in PlayerPrefs.txt), Screen, SystemInfo (this machine), Input (set by the example), KeyCode, Debug, QualitySettings, RenderSettings, FogMode, Rendering.AmbientMode, inspector attributes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
    // One value per key: int or float. Every change is written to PlayerPrefs.txt in the working folder,
    // one "type<TAB>key<TAB>value" line per key (type i or f).
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static bool loaded;
        static string FilePath => Path.Combine(Directory.GetCurrentDirectory(), "PlayerPrefs.txt");
        static Dictionary<string, object> Values { get { if (!loaded) Load(); return values; } }
        public static IReadOnlyDictionary<string, object> All => Values;

        public static void Load()
        {
            values.Clear(); loaded = true;
            if (!File.Exists(FilePath)) return;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                string[] p = line.Split('\t');
                if (p.Length != 3) continue;
                if (p[0] == "i" && int.TryParse(p[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) values[p[1]] = i;
                else if (p[0] == "f" && float.TryParse(p[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) values[p[1]] = f;
            }
        }
        static void Save()
        {
            var sb = new StringBuilder();
            foreach (var kv in Values.OrderBy(kv => kv.Key, StringComparer.Ordinal))
                sb.Append(kv.Value is int ? "i\t" : "f\t").Append(kv.Key).Append('\t')
                  .Append(Convert.ToString(kv.Value, CultureInfo.InvariantCulture)).Append('\n');
            File.WriteAllText(FilePath, sb.ToString());
        }
        /// <summary>
        /// Each changed value is written to the file at once, while Unity keeps changes in memory
        /// and writes them only on PlayerPrefs.Save or at quit.
        /// </summary>
        static void Set(string key, object value)
        {
            if (Values.TryGetValue(key, out object old) && old.Equals(value)) return;
            values[key] = value; Save();
        }
        public static void SetInt(string key, int value) => Set(key, value);
        public static void SetFloat(string key, float value) => Set(key, value);
        public static int GetInt(string key, int defaultValue = 0) => Values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        public static void DeleteAll() { Values.Clear(); Save(); }
    }

    public static class Screen
    {
        /// <summary>
        /// A fixed 1280 by 720 whatever the window, while Unity reports the real screen or window
        /// size.
        /// </summary>
        public static int width => 1280;
        public static int height => 720;
    }

    public static class SystemInfo
    {
        public static int processorCount => Environment.ProcessorCount;
        // MB of memory, from /proc/meminfo where the system has it.
        public static int systemMemorySize { get; } = ReadProc("/proc/meminfo", "MemTotal", v => v / 1024);
        // MHz, from /proc/cpuinfo where the system has it, else 0.
        public static int processorFrequency { get; } = ReadProc("/proc/cpuinfo", "cpu MHz", v => v);
        /// <summary>
        /// Always 0 in this stub, while Unity reports the graphics card's memory in MB.
        /// </summary>
        public static int graphicsMemorySize => 0;
        static int ReadProc(string file, string field, Func<double, double> scale)
        {
            try
            {
                foreach (string line in File.ReadLines(file))
                {
                    int c = line.IndexOf(':');
                    if (c < 0 || line.Substring(0, c).Trim() != field) continue;
                    string num = new string(line.Substring(c + 1).Trim().TakeWhile(ch => char.IsDigit(ch) || ch == '.').ToArray());
                    return (int)Math.Round(scale(double.Parse(num, CultureInfo.InvariantCulture)));
                }
            }
            catch (Exception) { }
            return 0;
        }
    }

    public enum KeyCode { None = 0, A = 97, D = 100, S = 115 }

    // The device's input; the example sets it as a player would.
    public static class Input
    {
        static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
        public static Vector3 acceleration { get; set; }
        public static bool GetKey(KeyCode key) => keys.Contains(key);
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out float v) ? v : 0f;
        public static void SetKey(KeyCode key, bool down) { if (down) keys.Add(key); else keys.Remove(key); }
        public static void SetAxis(string axisName, float value) => axes[axisName] = Mathf.Clamp(value, -1f, 1f);
        public static void Reset() { keys.Clear(); axes.Clear(); acceleration = Vector3.zero; }
    }

    public static class Debug
    {
        /// <summary>
        /// Messages go to standard error, while Unity sends them to its Console and the player log.
        /// </summary>
        public static void Log(object message) => Console.Error.WriteLine(message ?? "Null");
    }

    public static class QualitySettings
    {
        static int level;
        public static int antiAliasing;
        public static float shadowDistance;
        public static int GetQualityLevel() => level;
        // Levels 0 to 5, as a new Unity project has.
        public static void SetQualityLevel(int index) => level = Mathf.Clamp(index, 0, 5);
        public static void Reset() { level = 0; antiAliasing = 0; shadowDistance = 0; }
    }

    public enum FogMode { Linear = 1, Exponential = 2, ExponentialSquared = 3 }

    public static class RenderSettings
    {
        public static Material skybox;
        public static float fogDensity;
        public static Color fogColor;
        public static FogMode fogMode;
        public static Rendering.AmbientMode ambientMode;
        public static float ambientIntensity;
        public static Color ambientSkyColor, ambientEquatorColor, ambientGroundColor;
        public static void Reset()
        {
            skybox = null; fogDensity = 0.01f; fogColor = Color.gray; fogMode = FogMode.ExponentialSquared;
            ambientMode = Rendering.AmbientMode.Skybox; ambientIntensity = 1;
            ambientSkyColor = ambientEquatorColor = ambientGroundColor = Color.gray;
        }
        static RenderSettings() => Reset();
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute { public readonly string header; public HeaderAttribute(string header) { this.header = header; } }
    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute { public readonly float min, max; public RangeAttribute(float min, float max) { this.min = min; this.max = max; } }
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }
}

namespace UnityEngine.Rendering
{
    public enum AmbientMode { Skybox = 0, Trilight = 1, Flat = 3, Custom = 4 }
}
