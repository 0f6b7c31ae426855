// Stand-in for the Unity engine: level loads and PlayerPrefs. There are no scene files: a load ends the current scene.
using System.Collections.Generic;
using System.IO;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name)
        {
            SceneManager.LoadScene(name);
        }
    }

    // Int values in a plain file beside the program, a "key=value" line each, so they last into a later run.
    public static class PlayerPrefs
    {
        private static readonly string file = Path.Combine(System.AppContext.BaseDirectory, "PlayerPrefs.txt");

        public static bool HasKey(string key) => Read().ContainsKey(key);

        public static int GetInt(string key, int defaultValue) => Read().TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            var values = Read();
            values[key] = value;
            Write(values);
        }

        public static void DeleteKey(string key)
        {
            var values = Read();
            values.Remove(key);
            Write(values);
        }

        private static Dictionary<string, int> Read()
        {
            var values = new Dictionary<string, int>();
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    int split = line.LastIndexOf('=');
                    values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            }
            return values;
        }

        private static void Write(Dictionary<string, int> values)
        {
            var lines = new List<string>();
            foreach (var pair in values)
            {
                lines.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(file, lines);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();

        // A single load: every object of the current scene is destroyed.
        public static void LoadScene(string sceneName)
        {
            foreach (var go in objects.ToArray())
            {
                Object.Destroy(go);
            }
            Application.loadedLevelName = sceneName;
        }
    }
}
