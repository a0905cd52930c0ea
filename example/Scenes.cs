// Does the Unity editor's part: the build list of scenes, each holding just the objects that the
// scripts look up by name, with the parts they use and the fields the inspector would set.
// Pictures are blank placeholder sprites with names.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
    public static List<(string name, Action build)> BuildList()
    {
        // List order is the build index, so MainScene is 0 and LoadingScene is 8.
        // Engine.LoadScene(string) matches these names exactly. The three level scenes share one
        // builder.
        var scenes = new List<(string, Action)>
        {
            ("MainScene", Menu),
            ("LevelScelection", Modes),
            ("SnookerBallsLevels", Levels),
            ("BallonsLevels", Levels),
            ("CarsLevels", Levels),
            ("SnookerBallsGame", () => Game("SnookerBall", "Ball")),
            ("BallonsGame", () => Game("Ballons", "Ballon")),
            ("CarsGame", () => Game("Cars", "Car")),
            ("LoadingScene", () => Make("LoadingScene").AddComponent<LoadingScene>()),
        };
        // Wraps each builder so that every scene first gets a Main Camera tagged MainCamera, which
        // Camera.main looks up, ahead of its own objects.
        return scenes.ConvertAll(scene => (scene.Item1, (Action)(() =>
        {
            Make("Main Camera", 0, 0, "MainCamera").AddComponent<Camera>();
            scene.Item2();
        })));
    }

    /// <summary>
    /// The GameObject constructor adds the Transform and registers the object with Engine, so a
    /// made object is in the scene at once.
    /// </summary>
    static GameObject Make(string name, float x = 0, float y = 0, string tag = "Untagged")
    {
        var made = new GameObject(name) { tag = tag };
        made.transform.position = new Vector3(x, y, 0);
        return made;
    }

    /// <summary>
    /// One object per name, each holding a single component of type T.
    /// </summary>
    static void Parts<T>(params string[] names) where T : Component, new()
    {
        foreach (var name in names) Make(name).AddComponent<T>();
    }

    static void Menu()
    {
        Parts<AudioSource>("bgSound", "ButtonClick");
        Parts<ParticleSystem>("Liberate_02 Butterfly");
        // Eight objects in a row at y -6, with x running from -3.5 for SBall1 to 2.1 for SBall8.
        for (int i = 1; i <= 8; i++) Make("SBall" + i, -3.5f + 0.8f * (i - 1), -6f);
        Make("car", 0, -2.5f);
        Make("playButton", 0, 0);
        Make("rateButton", -1.5f, -3);
        Make("moreFunButton", 1.5f, -3);
        Make("MainScene").AddComponent<MainScene>();
        var popup = Make("ExitPopBg");
        popup.AddComponent<Image>();
        // The popup's object is made first so that ExitPopUp's ExitPopBg field can point at it.
        Make("ExitPopUp").AddComponent<ExitPopUp>().ExitPopBg = popup;
    }

    static void Modes()
    {
        Parts<Image>("lock2", "lock3");
        Make("CarBlasting", 0.19f, -8f);
        Make("BubblePopping", 0.08f, -8f);
        Make("BallCrashing", 0.312f, -8f);
        Parts<AudioSource>("ButtonClick");
        Parts<ParticleSystem>("Liberate_02 Butterfly");
        Make("MoodSelectionScene").AddComponent<MoodSelectionScene>();
    }

    static void Levels()
    {
        Parts<Image>("Lock1", "Lock2", "Lock3");
        Parts<ParticleSystem>("Gud1", "Gud2", "Gud3");
        Parts<AudioSource>("ButtonClick");
        Make("ItemsSelectionScene").AddComponent<ItemsSelectionScene>();
    }

    static void Game(string tag, string kind)
    {
        // Four sprites named colour plus kind, for example redCar through yellowCar when kind is
        // Car.
        var pictures = new List<Sprite>();
        foreach (var colour in new[] { "red", "blue", "green", "yellow" })
            pictures.Add(new Sprite { name = colour + kind });
        for (int i = 1; i <= 7; i++)
        {
            // Seven items carrying the scene's tag, 0.8 apart, from x -2.4 to 2.4.
            var item = Make("Item" + i, -2.4f + 0.8f * (i - 1), -5.5f, tag);
            var look = item.AddComponent<SpriteRenderer>();
            look.sprite = pictures[0];
            // Only snooker items start visible. In the other two games the renderer stays off
            // until a script enables it.
            look.enabled = tag == "SnookerBall";
            item.AddComponent<Rigidbody2D>();
            // Colliders start disabled, so Player's tap and hit refuse an item until a script
            // enables its collider.
            item.AddComponent<CircleCollider2D>().enabled = false;
            item.AddComponent<ThingDetecting>();
        }
        Make("itemToChange", 2.2f, 4.05f).AddComponent<SpriteRenderer>().sprite = pictures[0];
        Make("ScoreText", -2.22f, 4.05f).AddComponent<Text>().text = "0";
        Make("mintText", 0, 4.05f).AddComponent<Text>().text = "00";
        Make("secText", 0.5f, 4.05f).AddComponent<Text>().text = "00";
        foreach (var name in new[] { "WonBanner", "LosingBanner", "WLevel1Text", "WLevel2Text", "WLevel3Text", "LLevel1Text", "LLevel2Text", "LLevel3Text", "ScreenFilledText", "timeOverText" })
            Make(name, 0.18f, 10f);
        Parts<ParticleSystem>("Spiral_PS", "Hit_PS", "Gud");
        Make("+10", 0, -8f).AddComponent<Text>().text = "+10";
        Make("-5", 0, -8f).AddComponent<Text>().text = "-5";
        Make("Stick", 0, -8f);
        Parts<SpriteRenderer>("smileOfTheCharacter");
        Parts<SkinnedMeshRenderer>("mouthME", "smileME");
        // Find works here because both objects were just made and are active.
        GameObject.Find("mouthME").GetComponent<SkinnedMeshRenderer>().enabled = false;
        GameObject.Find("smileME").GetComponent<SkinnedMeshRenderer>().enabled = false;
        foreach (var name in new[] { "EasyInstructions", "MediumInstructions", "HardInstructions" })
            Make(name, 0, 10f);
        Make("InstructionPanel");
        Parts<AudioSource>("sparkle", "error", "bombBlast", "bombSound", "luckySound", "VegetableCut", "baloon-filling", "carBreak");
        var bg = Make("bg");
        var launcher = bg.AddComponent<LaunchingThings>();
        // While disabled, the launcher gets no Start or Update from Engine. Once a script enables
        // it, its Start runs on the next frame.
        launcher.enabled = false;
        // MAXSIZE matches the seven Item objects, and the four colour sprites become its textures.
        launcher.MAXSIZE = 7;
        launcher.arrayOfTextures = pictures;
        launcher.bomb = Template("bomb");
        // Only the bomb template gets ForBomb. The lucky template keeps just the common parts.
        launcher.bomb.AddComponent<ForBomb>();
        launcher.lucky = Template("lucky");
        bg.AddComponent<showingInstructions>();
        bg.AddComponent<ForLevelSAF>();
    }

    /// <summary>A prefab outside the scene, that LaunchingThings copies into it.</summary>
    static GameObject Template(string name)
    {
        // The tag equals the name, and Clone copies the tag, so every copy is tagged bomb or
        // lucky.
        var template = new GameObject(name) { tag = name };
        template.AddComponent<SpriteRenderer>().sprite = new Sprite { name = name };
        template.AddComponent<Rigidbody2D>();
        template.AddComponent<CircleCollider2D>();
        template.AddComponent<ThingDetecting>();
        // Once out of Engine's objects, the template never runs its scripts and is not seen by
        // Find or Show. Copies made by Instantiate register themselves in the scene.
        Engine.MakePrefab(template);
        return template;
    }
}
