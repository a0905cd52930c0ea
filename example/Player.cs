// Does the Unity player's part: opens the first scene, runs the frames and passes the player's
// clicks, taps, collisions and keys on, one typed command a line. Every result comes from the
// game's own scripts.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public class Player
{
    public const float Frame = 1f / 30;

    public Player(int firstScene = 0)
    {
        // Builds the first scene, then runs one frame, so the scene's scripts have had their Start
        // and first Update before any command is read.
        Engine.Start(Scenes.BuildList(), firstScene);
        Engine.Step(Frame);
    }

    public static void Main()
    {
        bool quit = false;
        // Application.Quit raises quitting, which sets this flag. The loop also ends at the end of
        // input, or on a line that trims to quit.
        Application.quitting += () => quit = true;
        var player = new Player();
        string line;
        while (!quit && (line = Console.ReadLine()) != null && line.Trim() != "quit")
            player.Do(line);
    }

    public void Do(string line)
    {
        // Runs of spaces are skipped, so extra spacing is harmless. A blank line does nothing and
        // runs no frame.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return;
        switch (words[0])
        {
            case "click" when words.Length == 2:
                Click(words[1]);
                break;
            case "tap" when words.Length == 2:
                var tapped = Touchable(words[1]);
                // OnMouseDown goes to every script of the object. The frame below runs whether or
                // not anything was found.
                if (tapped != null) tapped.SendMessage("OnMouseDown");
                Engine.Step(Frame);
                break;
            case "hit" when words.Length == 3:
                var one = Touchable(words[1]);
                var other = Touchable(words[2]);
                if (one != null && other != null)
                {
                    // Each side gets a Collision2D that names the other, so the scripts of both
                    // objects see the contact, one's first.
                    one.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = other });
                    other.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = one });
                }
                Engine.Step(Frame);
                break;
            case "key" when words.Length == 2 && Enum.TryParse(words[1], out KeyCode key):
                // The key is held for exactly one frame: Input.GetKey sees it during that Step and
                // not after.
                Engine.keysHeld.Add(key);
                Engine.Step(Frame);
                Engine.keysHeld.Remove(key);
                break;
            case "wait" when words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds):
                // Rounds to whole frames: wait 0.5 gives Round(0.5 × 30) = 15 steps, while wait
                // 0.01 rounds 0.3 down to no steps. A negative time also runs none.
                for (int i = (int)Math.Round(seconds / Frame); i > 0; i--) Engine.Step(Frame);
                break;
            case "show":
                Show();
                break;
            default:
                // Also reached when a known command has the wrong number of words or an argument
                // that does not parse.
                Console.WriteLine("? commands: click Type.Method, tap #ID, hit #ID #ID, key Escape, wait SECONDS, show, quit");
                break;
        }
    }

    /// <summary>A button press: the public method of the first active script of that type.</summary>
    void Click(string target)
    {
        var name = target.Split('.');
        // Searches the components of active objects in the order they were made. The script's own
        // enabled flag is not checked.
        var script = Engine.Objects.Where(o => o.activeSelf).SelectMany(Engine.Components)
            .FirstOrDefault(c => c.GetType().Name == name[0]);
        // Fails if there is not exactly one dot, no script has that type name, or it has no public
        // method by that name. It also fails if Engine.Call finds no such method taking no
        // arguments. A frame runs either way.
        if (name.Length != 2 || script?.GetType().GetMethod(name[1]) == null || !Engine.Call(script, name[1]))
            Console.WriteLine("no button " + target + " here");
        Engine.Step(Frame);
    }

    /// <summary>The active object of that id, if it has an enabled collider to touch.</summary>
    static GameObject Touchable(string id)
    {
        // Ids are written as # followed by the instance id, the same form Show prints.
        var found = Engine.Objects.FirstOrDefault(o => o.activeSelf && "#" + o.GetInstanceID() == id);
        // Only the object's first Collider2D is checked, and it must be enabled.
        if (found != null && found.GetComponent<Collider2D>() is Collider2D collider && collider.enabled) return found;
        Console.WriteLine("nothing to touch at " + id);
        return null;
    }

    static void Show()
    {
        Console.WriteLine("scene " + Engine.sceneName);
        foreach (var o in Engine.Objects.Where(o => o.activeSelf))
        {
            var parts = Engine.Components(o).Select(Describe).Where(d => d != null);
            Console.WriteLine("#" + o.GetInstanceID() + " " + o.name + " [" + o.tag + "] " + o.transform.position + " " + string.Join(", ", parts));
        }
    }

    static string Describe(Component part)
    {
        // Case order matters: SpriteRenderer comes before Renderer and Text before Behaviour,
        // since the later case would also match them.
        switch (part)
        {
            case Transform _:
                return null;
            case SpriteRenderer look:
                return "sprite " + (look.sprite == null ? "none" : look.sprite.name) + (look.enabled ? "" : " (hidden)");
            case Renderer look:
                return part.GetType().Name + (look.enabled ? "" : " (off)");
            case UnityEngine.UI.Text label:
                return "text \"" + label.text + "\"";
            case Behaviour behaviour:
                return part.GetType().Name + (behaviour.enabled ? "" : " (off)");
            default:
                return part.GetType().Name;
        }
    }
}
