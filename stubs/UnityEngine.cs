// Plain stand-in for the Unity engine and Unity Ads, which can't be had here: only the members
// that the game's scripts call, each printing what the engine would do.
using System;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        public static void Destroy(Object obj)
        {
            Console.WriteLine("Destroyed " + obj.name);
        }
    }

    public class GameObject : Object
    {
        public string tag;
    }

    public class MonoBehaviour : Object { }

    public class Collider2D : Object
    {
        public GameObject gameObject;
    }

    public class AudioSource : Object
    {
        public bool mute;

        public void Play()
        {
            Console.WriteLine("Played " + name);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>
    /// Keeps each key in a file of its own in the PlayerPrefs folder of the current directory, so
    /// that values last from one run to the next. A key never set reads 0.
    /// </summary>
    public static class PlayerPrefs
    {
        const string Folder = "PlayerPrefs";

        public static int GetInt(string key)
        {
            string path = Path.Combine(Folder, key);
            return File.Exists(path) ? int.Parse(File.ReadAllText(path)) : 0;
        }

        public static void SetInt(string key, int value)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(Path.Combine(Folder, key), value.ToString());
        }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Show()
        {
            Console.WriteLine("Advert shown");
        }
    }
}
