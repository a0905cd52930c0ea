// A plain stand-in for the Unity engine's parts (namespaces UnityEngine, UnityEngine.UI and
// UnityEngine.SceneManagement): they hold state only; nothing is drawn, simulated or played.
using System;

namespace UnityEngine
{
    public class Sprite : Object { }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
    }

    public class SkinnedMeshRenderer : Renderer { }

    public class Rigidbody2D : Component
    {
        public float gravityScale = 1f;
    }

    public class Collider2D : Behaviour { }

    public class CircleCollider2D : Collider2D { }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    public class ParticleSystem : Component
    {
        public void Play() { Console.WriteLine("Particles: " + name); }
    }

    public class AudioSource : Behaviour
    {
        public void Play() { Console.WriteLine("Sound: " + name); }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour { }

    public class Text : Behaviour
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>The scene is changed at the end of the frame.</summary>
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.LoadScene(sceneName); }

        public static void LoadScene(int sceneBuildIndex) { Engine.LoadScene(sceneBuildIndex); }
    }
}
