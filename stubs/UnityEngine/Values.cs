// A plain stand-in for the Unity engine's values and services (namespace UnityEngine): not
// Unity's code, only the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }

        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }

        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

        public override string ToString() { return FormattableString.Invariant($"({x:0.00}, {y:0.00}, {z:0.00})"); }
    }

    public static class Time
    {
        internal static double now;

        public static float deltaTime { get; internal set; }
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        public static bool GetKey(KeyCode key) { return Engine.keysHeld.Contains(key); }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>From min up to, but not including, max.</summary>
        public static int Range(int min, int max) { return generator.Next(min, max); }
    }

    public static class Mathf
    {
        public static float Floor(float f) { return (float)Math.Floor(f); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public class Camera : Behaviour
    {
        public float aspect = 1f;

        /// <summary>The camera on the first active object tagged MainCamera.</summary>
        public static Camera main
        {
            // Unlike Unity, which gives the first enabled camera tagged MainCamera, this stub does
            // not check the Camera's enabled flag.
            get
            {
                foreach (var o in Engine.objects)
                    if (o.activeSelf && o.tag == "MainCamera" && o.GetComponent<Camera>() != null) return o.GetComponent<Camera>();
                return null;
            }
        }
    }

    /// <summary>Kept in a file of key=value lines, so that saved values outlive a run.</summary>
    public static class PlayerPrefs
    {
        public static string path = "PlayerPrefs.txt";

        static Dictionary<string, string> Read()
        {
            var all = new Dictionary<string, string>();
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    int at = line.IndexOf('=');
                    if (at > 0) all[line.Substring(0, at)] = line.Substring(at + 1);
                }
            return all;
        }

        public static int GetInt(string key, int defaultValue = 0)
        {
            return Read().TryGetValue(key, out var value) && int.TryParse(value, out int number) ? number : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            var all = Read();
            all[key] = value.ToString();
            var lines = new List<string>();
            foreach (var pair in all) lines.Add(pair.Key + "=" + pair.Value);
            File.WriteAllLines(path, lines);
        }
    }

    public static class Application
    {
        public static event Action quitting;

        public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL " + url); }

        /// <summary>
        /// A Unity player exits here; this stub only prints and raises quitting, and the process
        /// keeps running.
        /// </summary>
        public static void Quit()
        {
            Console.WriteLine("Application.Quit");
            quitting?.Invoke();
        }
    }
}
