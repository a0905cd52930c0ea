/*
 * Each test starts from one scene number and walks a single player path through it. It then checks
 * Engine.sceneName, the game's statics or the captured console text. Waits are in seconds of game
 * time. Many of them bracket a delayed action, with one wait just before the delay ends and one
 * just after, so the tests pin down when a scene change or score change happens. A test may call
 * Open a second time to try a second path from a fresh copy of the scene.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One short test a job, each started as a player starts it.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void MainMenuPlayOpensTheModeSelectionWithAds()
    {
        Open(0);
        Assert.Contains("Ad: banner shown at BottomCenter", Output);
        // The play click changes scenes after a delay. At 0.9 s the main menu is still loaded, and
        // at 1.1 s in total the mode selection has opened.
        Do("click MainScene.playButton", "wait 0.9");
        Assert.Equal("MainScene", Engine.sceneName);
        Do("wait 0.2");
        Assert.Equal("LevelScelection", Engine.sceneName);
        Assert.Contains("Ad: interstitial shown", Output);
        Do("key Escape", "wait 0.1");
        Assert.Equal("MainScene", Engine.sceneName);
        // Over opening the menu, going forward and coming back, bgSound must be logged exactly
        // once.
        Assert.Single(Regex.Matches(Output, "Sound: bgSound"));
    }

    [Fact]
    public void RateAndMoreFunOpenTheStorePages()
    {
        Open(0);
        // The wait lets the more-fun click settle before the exit popup's rate button is pressed.
        // Each of the three clicks is expected to open a store page, and Contains checks only that
        // each page appears, not in what order.
        Do("click MainScene.rateButton", "click MainScene.moreFunButton", "wait 1.1", "click ExitPopUp.rateButton");
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.kidsbubbletrouble", Output);
        Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", Output);
        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.example.kidsgame", Output);
    }

    [Fact]
    public void EscapeShowsTheExitPopupNoHidesItYesQuits()
    {
        Open(0);
        // ExitPopBg is the panel whose active flag shows whether the exit popup is up.
        var popup = Find("ExitPopUp").GetComponent<ExitPopUp>().ExitPopBg;
        Assert.False(popup.activeSelf);
        Do("key Escape");
        Assert.True(popup.activeSelf);
        Do("click ExitPopUp.NoButton");
        Assert.False(popup.activeSelf);
        // This is checked before Yes is clicked, because Output keeps all earlier text and a quit
        // logged after Yes would otherwise hide one logged by No.
        Assert.DoesNotContain("Application.Quit", Output);
        Do("click ExitPopUp.YesButton");
        Assert.Contains("Application.Quit", Output);
    }

    [Fact]
    public void ModeSelectionGoesOnToAnOpenModeAndEscapeGoesBack()
    {
        // Cleared so that the assertion below proves the button itself sets levelFor to
        // SnookerBalls.
        MoodSelectionScene.levelFor = "";
        Open(1);
        Do("click MoodSelectionScene.BallCrashingButton", "wait 1.1");
        Assert.Equal("SnookerBallsLevels", Engine.sceneName);
        Assert.Equal("SnookerBalls", MoodSelectionScene.levelFor);
        // Reopened so that Escape is tried on a fresh mode selection, not on the scene the click
        // loaded.
        Open(1);
        Do("key Escape");
        Assert.Equal("MainScene", Engine.sceneName);
    }

    [Fact]
    public void LevelSelectionOpensTheModesGameWithTheDifficultyAndEscapeGoesBack()
    {
        MoodSelectionScene.levelFor = "Ballons";
        // A saved Ballon score of 3000 opens level 2, which RuleTests shows is locked at 2999.
        PlayerPrefs.SetInt("BallonScore", 3000);
        Open(3);
        Do("click ItemsSelectionScene.Level2", "wait 0.1");
        Assert.Equal("BallonsGame", Engine.sceneName);
        // Level 2 is expected to set the shared difficulty to medium.
        Assert.Equal("medium", Definations.LevelmodForBalls);
        Assert.Contains("Ad: interstitial shown", Output);
        Open(3);
        Do("key Escape");
        Assert.Equal("LevelScelection", Engine.sceneName);
    }

    [Fact]
    public void LoadingSceneOpensTheSceneOfItsNumber()
    {
        // The loading scene reads this static, so it must be set before Open. Number 7 is expected
        // to load CarsGame.
        LoadingScene.SceneNumber = 7;
        Open(8);
        Assert.Equal("CarsGame", Engine.sceneName);
    }

    [Fact]
    public void TheCardJumpsInAndTheCrossStartsTheGameFiveSecondsAfterThePanelJump()
    {
        // On hard, the hard card is expected to move to the origin while the easy card stays at y
        // = 10.
        Definations.LevelmodForBalls = "hard";
        Open(5);
        Do("wait 1.1");
        Assert.Equal("(0.00, 0.00, 0.00)", Find("HardInstructions").transform.position.ToString());
        Assert.Equal("(0.00, 10.00, 0.00)", Find("EasyInstructions").transform.position.ToString());
        // At 5.8 s after the cross the card is gone but the launcher is still off; by 6.2 s the
        // launcher is running.
        Do("click showingInstructions.CrossButton", "wait 5.8");
        Assert.Null(Find("HardInstructions"));
        Assert.False(Launcher.enabled);
        Do("wait 0.4");
        Assert.True(Launcher.enabled);
        Assert.Null(Find("InstructionPanel"));
        Assert.Contains("GameStarts", Output);
    }

    [Fact]
    public void TheGameLaunchesIntoTheColumnsAndChangesTheTarget()
    {
        Open(5);
        Launcher.enabled = true;
        // The query is lazy, so the call to targets.Count() is what runs the eight 2-second waits.
        // It must therefore come before the Counts check. Over those 16 s the target must change
        // at least once, and at least 12 items must land in the columns.
        var targets = Enumerable.Range(0, 8).Select(_ =>
        {
            Do("wait 2");
            return Target;
        }).Distinct();
        Assert.True(targets.Count() > 1);
        Assert.True(Counts.Sum() >= 12);
        Assert.Equal("07", Find("mintText").GetComponent<Text>().text);
    }

    [Fact]
    public void AMatchingTapAddsTen()
    {
        Open(5);
        Launcher.enabled = true;
        Do("wait 0.1");
        // Uses the current target as the picture, so the tap is a match.
        var thing = Put(2, Target);
        Do("tap " + Id(thing), "wait 1.4");
        // The score changes after a delay: it is still 0 at 1.4 s and 10 at 1.6 s.
        Assert.Equal("0", Score);
        Do("wait 0.2");
        Assert.Equal("10", Score);
        // Unity's overloaded == reports a destroyed object as null, whereas Assert.Null would see
        // the live C# reference.
        Assert.True(thing == null);
        Assert.DoesNotContain(thing, Column(2));
    }

    [Fact]
    public void ACollisionArmsABomb()
    {
        Open(5);
        // Launcher.bomb is the template that gets copied; the copy is put in column 1 like any
        // other item.
        var bomb = Put(Launcher.bomb, 1, "bomb");
        var ball = Put(2, "redBall");
        // A hit command stands for the bomb colliding with the ball, and it is expected to set
        // bombCollided and play the cut sound.
        Do("hit " + Id(bomb) + " " + Id(ball));
        Assert.True(ForBomb.bombCollided);
        Assert.Contains("Sound: VegetableCut", Output);
    }

    [Fact]
    public void ContinueAndRetryLeadBack()
    {
        // The test starts with the game already over. Continue is expected to clear gameOver on
        // the way back to the levels scene.
        ThingDetecting.gameOver = true;
        Open(5);
        Do("click ForLevelSAF.Continue", "wait 0.1");
        Assert.Equal("SnookerBallsLevels", Engine.sceneName);
        Assert.False(ThingDetecting.gameOver);
        Open(5);
        Do("click ForLevelSAF.Retry", "wait 0.1");
        Assert.Equal("SnookerBallsGame", Engine.sceneName);
    }
}
