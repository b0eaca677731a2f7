// Stand-in for the Unity engine (not the engine itself): values, time, saved settings, the
// application, sound and the log, with only the members that the game, the start and the tests call.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public static readonly Vector3 forward = new Vector3 { z = 1 };

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3 { x = a.x + b.x, y = a.y + b.y, z = a.z + b.z };
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3 { x = a.x * d, y = a.y * d, z = a.z * d };
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
        public static float timeScale = 1;
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Values live only in memory for the run, unlike Unity, which saves them on the device.
        /// </summary>
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Mathf
    {
        public static float Round(float f)
        {
            return (float)Math.Round(f);
        }
    }

    public static class Application
    {
        public static bool isPlaying { get; private set; } = true;

        /// <summary>
        /// Clears isPlaying and prints, where Unity closes the player.
        /// </summary>
        public static void Quit()
        {
            isPlaying = false;
            Console.WriteLine("quit");
        }

        public static void OpenURL(string url)
        {
            // Only prints the address; Unity opens it.
            Console.WriteLine("open url: " + url);
        }

        public static void LoadLevel(string name)
        {
            SceneManager.LoadScene(name);
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine("log: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("error: " + message);
        }
    }
}
