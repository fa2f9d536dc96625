/*
 * Stand-in for Unity's PlayerPrefs: int values kept in memory and, as a device keeps them, in a
 * plain file ("key=value" lines) that the host names; Save writes it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();
        static string file;

        /// <summary>Host: reads the values kept in this file (none if it does not exist yet).</summary>
        public static void Open(string path)
        {
            file = path;
            values.Clear();
            if (!File.Exists(path)) return;
            foreach (var line in File.ReadAllLines(path))
            {
                int eq = line.LastIndexOf('=');
                if (eq > 0 && int.TryParse(line.Substring(eq + 1), out int value)) values[line.Substring(0, eq)] = value;
            }
        }

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static int GetInt(string key) => values.TryGetValue(key, out int value) ? value : 0;

        public static void SetInt(string key, int value) => values[key] = value;

        public static void Save()
        {
            if (file != null) File.WriteAllLines(file, values.OrderBy(v => v.Key).Select(v => v.Key + "=" + v.Value));
        }
    }
}
