// Stand-in for the Unity engine's PlayerPrefs: settings kept in a file, read at first use and
// written by Save. The file is GAMES_PREFS when set, else PlayerPrefs.json in the user's local
// application data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private class Store
        {
            public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
            public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
            public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
        }

        private static Store s_Store;

        public static string FilePath
        {
            get
            {
                var path = Environment.GetEnvironmentVariable("GAMES_PREFS");
                if (!string.IsNullOrEmpty(path))
                {
                    return path;
                }
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Games", "PlayerPrefs.json");
            }
        }

        private static Store Data
        {
            get
            {
                if (null == s_Store)
                {
                    Reload();
                }
                return s_Store;
            }
        }

        /// <summary>Drops what is held in memory and reads the file again, as a new run would.</summary>
        public static void Reload()
        {
            s_Store = File.Exists(FilePath) ? JsonSerializer.Deserialize<Store>(File.ReadAllText(FilePath)) : new Store();
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(FilePath)));
            // The file is written only here; Unity also writes the settings when the application
            // quits.
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Data));
        }

        public static bool HasKey(string key)
        {
            return Data.Ints.ContainsKey(key) || Data.Floats.ContainsKey(key) || Data.Strings.ContainsKey(key);
        }

        private static void Remove(string key)
        {
            Data.Ints.Remove(key);
            Data.Floats.Remove(key);
            Data.Strings.Remove(key);
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            int v;
            return Data.Ints.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Remove(key);
            Data.Ints[key] = value;
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            float v;
            return Data.Floats.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Remove(key);
            Data.Floats[key] = value;
        }

        public static string GetString(string key, string defaultValue = "")
        {
            string v;
            return Data.Strings.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static void SetString(string key, string value)
        {
            Remove(key);
            Data.Strings[key] = value;
        }
    }
}
