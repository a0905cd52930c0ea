// A plain stand-in for the Unity engine's player loop: not part of Unity's API. The program that
// plays Unity's part hands it the build list of scenes, steps the frames and sends messages such
// as OnMouseDown through GameObject.SendMessage. No physics, no drawing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour script, string method, double time)> invokes = new List<(MonoBehaviour, string, double)>();
        static readonly List<(Object target, double time)> doomed = new List<(Object, double)>();
        static List<(string name, Action build)> buildList = new List<(string, Action)>();
        static int? sceneToLoad;

        /// <summary>The keys held down in the coming frames.</summary>
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

        public static string sceneName { get; private set; }

        /// <summary>Every object of the scene, and those kept across loads, in the order they were made.</summary>
        public static GameObject[] Objects { get { return objects.ToArray(); } }

        public static Component[] Components(GameObject gameObject) { return gameObject.components.ToArray(); }

        /// <summary>Forgets every object and opens the scene of that build index.</summary>
        public static void Start(List<(string name, Action build)> scenes, int first)
        {
            foreach (var o in objects.ToArray()) Kill(o);
            invokes.Clear();
            doomed.Clear();
            keysHeld.Clear();
            Time.now = 0;
            buildList = scenes;
            Load(first);
        }

        /// <summary>Takes an object out of the scene, as a prefab that scripts can copy.</summary>
        public static void MakePrefab(GameObject gameObject) { objects.Remove(gameObject); }

        /// <summary>One frame: Start, then Update, of every enabled script; due Invokes; then the
        /// destroys and the scene load asked for.</summary>
        public static void Step(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.now += deltaTime;
            var scripts = objects.ToArray().Where(o => o.activeSelf).SelectMany(o => o.components.ToArray()).OfType<MonoBehaviour>().ToArray();
            foreach (var script in scripts)
                if (Runs(script) && !script.started)
                {
                    script.started = true;
                    Call(script, "Start", new object[0]);
                }
            foreach (var script in scripts)
                if (Runs(script) && script.started) Call(script, "Update", new object[0]);
            foreach (var due in invokes.Where(i => i.time <= Time.now).ToArray())
            {
                invokes.Remove(due);
                if (!due.script.destroyed && !Call(due.script, due.method, new object[0]))
                    Console.WriteLine("Trying to Invoke method: " + due.script.GetType().Name + "." + due.method + " couldn't be called.");
            }
            foreach (var due in doomed.Where(d => d.time <= Time.now).ToArray())
            {
                doomed.Remove(due);
                Kill(due.target);
            }
            if (sceneToLoad is int index)
            {
                sceneToLoad = null;
                Load(index);
            }
        }

        static bool Runs(MonoBehaviour script)
        {
            return !script.destroyed && script.enabled && script.gameObject.activeSelf;
        }

        /// <summary>Calls a script's method by name; an exception is printed, as Unity logs it.</summary>
        public static bool Call(Component script, string method, params object[] args)
        {
            for (var type = script.GetType(); type != null; type = type.BaseType)
            {
                var found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly | BindingFlags.DoNotWrapExceptions);
                if (found == null || found.GetParameters().Length != args.Length) continue;
                try
                {
                    found.Invoke(script, args);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.GetType().Name + ": " + e.Message + " (" + script.GetType().Name + "." + method + ")");
                }
                return true;
            }
            return false;
        }

        internal static void Destroy(Object target, float t)
        {
            if (!(target is null)) doomed.Add((target, Time.now + t));
        }

        static void Kill(Object target)
        {
            target.destroyed = true;
            if (target is GameObject gameObject)
            {
                foreach (var part in gameObject.components) part.destroyed = true;
                objects.Remove(gameObject);
            }
            else if (target is Component part)
            {
                part.gameObject.components.Remove(part);
            }
        }

        internal static void LoadScene(string name)
        {
            LoadScene(buildList.FindIndex(s => s.name == name));
        }

        internal static void LoadScene(int index)
        {
            if (index < 0 || index >= buildList.Count)
                Console.WriteLine("Scene with build index " + index + " couldn't be loaded");
            else
                sceneToLoad = index;
        }

        static void Load(int index)
        {
            foreach (var o in objects.ToArray())
                if (!o.kept) Kill(o);
            sceneName = buildList[index].name;
            buildList[index].build();
        }
    }
}
