// A plain stand-in for the Unity engine's objects (namespace UnityEngine): not Unity's code, only
// the members that the game's scripts call, so that they run without the engine.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int lastId;
        int id = ++lastId;
        string ownName;
        internal bool destroyed;

        public virtual string name { get { return ownName; } set { ownName = value; } }

        public int GetInstanceID() { return id; }

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object a, Object b)
        {
            bool aGone = a is null || a.destroyed, bGone = b is null || b.destroyed;
            return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public override bool Equals(object other) { return other is Object o && this == o; }

        public override int GetHashCode() { return id; }

        internal Object CloneObject()
        {
            var copy = (Object)MemberwiseClone();
            copy.id = ++lastId;
            copy.destroyed = false;
            return copy;
        }

        /// <summary>Takes effect at the end of the frame, or t seconds later.</summary>
        public static void Destroy(Object obj, float t = 0f) { Engine.Destroy(obj, t); }

        /// <summary>A copy with copies of its components, named "X(Clone)", at the same place.</summary>
        public static GameObject Instantiate(GameObject original) { return original.Clone(); }

        public static void DontDestroyOnLoad(Object target) { ((GameObject)target).kept = true; }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool kept;
        bool active = true;
        public string tag = "Untagged";

        public GameObject() : this("New Game Object") { }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform { get; }

        public bool activeSelf { get { return active; } }

        public void SetActive(bool value) { active = value; }

        public T GetComponent<T>()
        {
            foreach (var part in components)
                if (part is T found) return found;
            return default;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var part = new T { gameObject = this };
            components.Add(part);
            return part;
        }

        /// <summary>Only active objects are found.</summary>
        public static GameObject Find(string name)
        {
            return Engine.objects.Find(o => o.active && o.name == name);
        }

        /// <summary>Calls the method of that name on every script of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in components.ToArray())
                if (script is MonoBehaviour && !script.destroyed)
                    Engine.Call(script, methodName, value == null ? new object[0] : new[] { value });
        }

        internal GameObject Clone()
        {
            var copy = new GameObject(name + "(Clone)") { tag = tag, active = active };
            copy.transform.position = transform.position;
            copy.transform.eulerAngles = transform.eulerAngles;
            copy.transform.localScale = transform.localScale;
            foreach (var part in components)
            {
                if (part is Transform) continue;
                var partCopy = (Component)part.CloneObject();
                partCopy.gameObject = copy;
                if (partCopy is MonoBehaviour script) script.started = false;
                copy.components.Add(partCopy);
            }
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Calls the method of that name on this script t seconds later, while it exists.</summary>
        public void Invoke(string methodName, float time)
        {
            Engine.invokes.Add((this, methodName, Time.now + time));
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Vector3 eulerAngles;
        public Vector3 localScale = new Vector3(1, 1, 1);
    }
}
