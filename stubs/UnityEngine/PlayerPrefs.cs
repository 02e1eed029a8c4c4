// Stand-in for the Unity engine: PlayerPrefs kept in a file in Application.persistentDataPath, read at the first use after a start (EngineLoop.Reset).
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine {
    public static class PlayerPrefs {
        static Dictionary<string, string> s_Values;
        static string Stored => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        static Dictionary<string, string> Values => s_Values ??= File.Exists(Stored)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(Stored)) : new Dictionary<string, string>();
        /// <summary>
        /// Every change is written to the file at once; Unity writes to disk only on Save or when
        /// the player quits.
        /// </summary>
        static void Set(string key, string value) { Values[key] = value; Save(); }
        static bool Get(string key, char kind, out string value) {
            value = Values.TryGetValue(key, out var v) && v[0] == kind ? v.Substring(1) : null;
            return value != null;
        }
        public static void SetInt(string key, int value) => Set(key, "i" + value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, "f" + value.ToString("R", CultureInfo.InvariantCulture));
        public static void SetString(string key, string value) => Set(key, "s" + value);
        public static int GetInt(string key, int defaultValue = 0) => Get(key, 'i', out var v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static float GetFloat(string key, float defaultValue = 0f) => Get(key, 'f', out var v) ? float.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        public static string GetString(string key, string defaultValue = "") => Get(key, 's', out var v) ? v : defaultValue;
        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void DeleteAll() { Values.Clear(); Save(); }
        public static void Save() {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(Stored, JsonSerializer.Serialize(Values));
        }
        internal static void Reset() => s_Values = null;
    }
}
