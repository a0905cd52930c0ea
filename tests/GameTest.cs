/*
 * Base class for the xUnit game tests. Each test gets a new temporary PlayerPrefs file, has its
 * console output captured, and starts with the game's statics reset. A test opens a scene with
 * Open and drives it with Do commands through a Player. It then reads results through helpers that
 * look objects up by name with GameObject.Find. Dispose restores the console and deletes the temp
 * file, so no saved score survives into the next test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its state in statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the example's scenes through the game's scripts, with a fresh saved-score file.</summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// Collects every console line the game writes, such as the Ad:, Sound: and OpenURL lines that
    /// tests search through Output.
    /// </summary>
    readonly StringWriter output = new StringWriter();
    /// <summary>
    /// Kept so Dispose can put the real console back after Console.SetOut redirects it.
    /// </summary>
    readonly TextWriter console = Console.Out;
    Player player;

    protected GameTest()
    {
        // Saved scores go to a fresh temp file, so a score one test saves never reaches another
        // test.
        PlayerPrefs.path = Path.GetTempFileName();
        Console.SetOut(output);
        // Resets every static the tests touch. A test that needs other values sets them after this
        // constructor has run and before it calls Open.
        MoodSelectionScene.levelFor = "SnookerBalls";
        Definations.LevelmodForBalls = "easy";
        ThingDetecting.gameOver = false;
        ForBomb.bombCollided = false;
        LaunchingThings.LoseTime = 0;
    }

    public void Dispose()
    {
        Console.SetOut(console);
        File.Delete(PlayerPrefs.path);
    }

    protected string Output { get { return output.ToString(); } }

    /// <summary>
    /// Each call builds a new Player for that scene number, and later Do calls drive only the
    /// newest one.
    /// </summary>
    protected void Open(int scene) { player = new Player(scene); }

    protected void Do(params string[] commands)
    {
        foreach (var command in commands) player.Do(command);
    }

    protected static GameObject Find(string name) { return GameObject.Find(name); }

    protected static string Id(GameObject o) { return "#" + o.GetInstanceID(); }

    protected static LaunchingThings Launcher { get { return Find("bg").GetComponent<LaunchingThings>(); } }

    protected static string Target { get { return Find("itemToChange").GetComponent<SpriteRenderer>().sprite.name; } }

    protected static string Score
    {
        get { return Find("ScoreText").GetComponent<Text>().text; }
        set { Find("ScoreText").GetComponent<Text>().text = value; }
    }

    protected static List<GameObject> Column(int column)
    {
        // Uses reflection to read the public list field c1 to c7 from the launcher. The list is a
        // reference, so adding to it changes the game's own column.
        return (List<GameObject>)typeof(LaunchingThings).GetField("c" + column).GetValue(Launcher);
    }

    /// <summary>A copy of a template, as the launcher makes them, ready to tap in that column.</summary>
    protected static GameObject Put(GameObject template, int column, string picture)
    {
        var thing = UnityEngine.Object.Instantiate(template);
        // The sprite name is what Target returns, so naming the picture after the target makes a
        // tap count as a match.
        thing.GetComponent<SpriteRenderer>().sprite = new Sprite { name = picture };
        thing.GetComponent<CircleCollider2D>().enabled = true;
        Column(column).Add(thing);
        return thing;
    }

    /// <summary>
    /// Copies the scene's template for that column; for example, column 2 copies Item2.
    /// </summary>
    protected static GameObject Put(int column, string picture) { return Put(Find("Item" + column), column, picture); }

    /// <summary>
    /// Index 0 holds column 1's count and index 6 holds column 7's.
    /// </summary>
    protected static int[] Counts { get { return Enumerable.Range(1, 7).Select(c => Column(c).Count).ToArray(); } }
}
