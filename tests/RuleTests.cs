/*
 * Tests the rules that the job tests rest on: scoring for taps, bombs and lucky items; blocked
 * input after game over; losing by a full column or by the clock; the win threshold for each
 * difficulty; unlock thresholds read from saved scores; and the interstitial on retry. Items are
 * planted with Put, and private launcher state is set by reflection. Visibility is read from the
 * enabled flags of Renderer and Image components. Score checks usually wait 1.6 s, because the
 * shown score updates only after a delay.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules and branches that the jobs rest on, related cases together.</summary>
public class RuleTests : GameTest
{
    static bool Shown(string name) { return Find(name).GetComponent<Renderer>().enabled; }

    /// <summary>
    /// The lock image is enabled while the level is locked, so true means locked.
    /// </summary>
    static bool Locked(string name) { return Find(name).GetComponent<Image>().enabled; }

    static void SetClock(float seconds)
    {
        // LEVEL_TIME is a private instance field holding the seconds left on the clock, so setting
        // it jumps the clock.
        typeof(LaunchingThings).GetField("LEVEL_TIME", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Launcher, seconds);
    }

    // Taps

    [Fact]
    public void AWrongTapTakesFiveAndSwapsTheFaceBackASecondLater()
    {
        Open(5);
        var thing = Put(1, "blueBall");
        Do("tap " + Id(thing), "wait 1.6");
        // A wrong tap costs 5, plays the error sound and leaves the item in its column.
        Assert.Equal("-5", Score);
        Assert.Contains("Sound: error", Output);
        Assert.Contains(thing, Column(1));
        Assert.True(Shown("mouthME"));
        Assert.False(Shown("smileOfTheCharacter"));
        Do("wait 1");
        Assert.False(Shown("mouthME"));
        Assert.True(Shown("smileOfTheCharacter"));
    }

    [Fact]
    public void ABombDoesNothingBeforeACollisionAndBlastsItsIndexAfterOne()
    {
        Open(5);
        // Fills columns 1 to 7 with 5, 2, 2, 3, 3, 3 and 3 blue balls. The bomb goes in column 3
        // at index 2, and one more ball brings column 3 to 4 items.
        foreach (var (column, count) in new[] { (1, 5), (2, 2), (3, 2), (4, 3), (5, 3), (6, 3), (7, 3) })
            for (int i = 0; i < count; i++) Put(column, "blueBall");
        var bomb = Put(Launcher.bomb, 3, "bomb");
        Put(3, "blueBall");
        Launcher.launchedBomb = bomb;
        // Before any collision, tapping the bomb scores nothing and removes nothing.
        Do("tap " + Id(bomb), "wait 1.6");
        Assert.Equal("0", Score);
        Assert.Equal(new[] { 5, 2, 4, 3, 3, 3, 3 }, Counts);

        // After the hit, the tap clears the bomb's own column and removes the item at the bomb's
        // index 2 from every other column that has one. Column 2 has only 2 items, so it keeps
        // them. In total 9 items go and the score ends at 90.
        Do("hit " + Id(bomb) + " " + Id(Column(1)[0]), "tap " + Id(bomb));
        Assert.Equal(new[] { 4, 2, 0, 2, 2, 2, 2 }, Counts);
        Assert.True(bomb == null);
        Assert.Null(Launcher.launchedBomb);
        Assert.False(ForBomb.bombCollided);
        Assert.Contains("Sound: bombBlast", Output);
        Do("wait 1.6");
        Assert.Equal("90", Score);
    }

    [Fact]
    public void ALuckyItemAddsFiftyOnEasyAndClearsEveryMatchOnHard()
    {
        Open(5);
        // On easy, a lucky tap adds 50 at once, with no delay, and removes the lucky item from its
        // column.
        var lucky = Put(Launcher.lucky, 1, "lucky");
        Launcher.launchedLucky = lucky;
        Do("tap " + Id(lucky));
        Assert.Equal("50", Score);
        Assert.Null(Launcher.launchedLucky);
        Assert.Empty(Column(1));

        // On hard, the lucky tap adds nothing at once. It takes the three redBall items and itself
        // out of the columns and leaves the blueBall, and the score reaches 30 after the delay, 10
        // for each cleared match.
        Definations.LevelmodForBalls = "hard";
        Open(5);
        Put(1, "redBall");
        Put(1, "blueBall");
        Put(1, "redBall");
        Put(4, "redBall");
        Do("tap " + Id(Put(Launcher.lucky, 2, "lucky")));
        Assert.Equal("0", Score);
        Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0 }, Counts);
        Do("wait 1.6");
        Assert.Equal("30", Score);
    }

    [Fact]
    public void NothingHappensOnceTheGameIsOver()
    {
        // With gameOver set, none of the three taps (a match, a miss and a lucky item) scores or
        // removes anything.
        ThingDetecting.gameOver = true;
        Open(5);
        Do("tap " + Id(Put(1, "redBall")), "tap " + Id(Put(2, "blueBall")), "tap " + Id(Put(Launcher.lucky, 3, "lucky")), "wait 1.6");
        Assert.Equal("0", Score);
        Assert.Equal(new[] { 1, 1, 1, 0, 0, 0, 0 }, Counts);
    }

    // The game

    [Fact]
    public void AColumnsTenthItemLosesTheGame()
    {
        Open(5);
        // Only calls are counted here, and no items are added. Nine calls for column 3 keep the
        // game going, and the tenth ends it and raises LoseTime from 0 to 1.
        for (int i = 0; i < 9; i++) Launcher.checkGameOver(Find("Item3"), 3);
        Assert.False(ThingDetecting.gameOver);
        Launcher.checkGameOver(Find("Item3"), 3);
        Assert.True(ThingDetecting.gameOver);
        Assert.Equal(1, LaunchingThings.LoseTime);
        Do("wait 1.1");
        Assert.Null(Find("timeOverText"));
        // About a second after the loss, the losing banner sits at its shown spot and the launcher
        // component has been removed.
        Assert.Equal("(0.18, 0.23, 0.00)", Find("LosingBanner").transform.position.ToString());
        Assert.Null(Find("bg").GetComponent<LaunchingThings>());
    }

    [Fact]
    public void TheClockNeverShowsSixtyAndItsEndLosesTheGame()
    {
        Open(5);
        Launcher.enabled = true;
        Do("wait 0.1");
        // Player.Frame is added to make up for the time the short wait takes. 479.6 s is 7 min
        // 59.6 s, which must show as 07:59 and not as 07:60.
        SetClock(479.6f + Player.Frame);
        Do("wait 0.03");
        Assert.Equal("07:59", Find("mintText").GetComponent<Text>().text + ":" + Find("secText").GetComponent<Text>().text);
        // With 1.5 s left the seconds read 01 and no loss is counted yet. After 0.6 s more the
        // clock has run out and LoseTime is 1.
        SetClock(1.5f + Player.Frame);
        Do("wait 0.03");
        Assert.Equal("01", Find("secText").GetComponent<Text>().text);
        Assert.Equal(0, LaunchingThings.LoseTime);
        Do("wait 0.6");
        Assert.Equal(1, LaunchingThings.LoseTime);
        Assert.Null(Find("ScreenFilledText"));
        Do("wait 1.1");
        Assert.Equal("(0.18, 0.23, 0.00)", Find("LosingBanner").transform.position.ToString());
        Assert.Null(Find("bg").GetComponent<LaunchingThings>());
    }

    [Theory]
    [InlineData("SnookerBalls", 5, "easy", 3000, "SnookerBallScore")]
    [InlineData("Ballons", 6, "medium", 4500, "BallonScore")]
    [InlineData("Cars", 7, "hard", 6000, "CarsScore")]
    public void AWinAddsTheShownScoreToTheModesSavedTotal(string mode, int scene, string difficulty, int threshold, string key)
    {
        // The thresholds are 3000 on easy, 4500 on medium and 6000 on hard. For example, on easy a
        // score of 2990 saves nothing, while 3000 wins and brings the saved 5000 to 8000.
        MoodSelectionScene.levelFor = mode;
        Definations.LevelmodForBalls = difficulty;
        PlayerPrefs.SetInt(key, 5000);
        Open(scene);
        Launcher.enabled = true;
        Score = (threshold - 10).ToString();
        Do("wait 1.2");
        Assert.Equal(5000, PlayerPrefs.GetInt(key));
        Score = threshold.ToString();
        Do("wait 1.2");
        Assert.Equal(5000 + threshold, PlayerPrefs.GetInt(key));
        Assert.Equal("(0.18, 0.23, 0.00)", Find("WonBanner").transform.position.ToString());
    }

    // Unlocks

    [Theory]
    [InlineData("SnookerBalls", 2, "SnookerBallScore", -1, true, true, true)]
    [InlineData("Ballons", 3, "BallonScore", 2999, false, true, true)]
    [InlineData("Cars", 4, "CarsScore", 3000, false, false, true)]
    [InlineData("SnookerBalls", 2, "SnookerBallScore", 7499, false, false, true)]
    [InlineData("Ballons", 3, "BallonScore", 7500, false, false, false)]
    [InlineData("SnookerBalls", 2, "SnookerBallScore", 13499, false, false, false)]
    [InlineData("Cars", 4, "CarsScore", 8000, false, false, false)]
    public void LevelsOpenByTheModesSavedScore(string mode, int scene, string key, int score, bool lock1, bool lock2, bool lock3)
    {
        // The rows fix the boundaries: -1 keeps all three levels locked, 2999 opens the first,
        // 3000 the second and 7500 the third. Each row pairs a mode with its own scene and score
        // key.
        MoodSelectionScene.levelFor = mode;
        PlayerPrefs.SetInt(key, score);
        Open(scene);
        Assert.Equal(new[] { lock1, lock2, lock3 }, new[] { Locked("Lock1"), Locked("Lock2"), Locked("Lock3") });
    }

    [Fact]
    public void ALockedLevelChangesNoScene()
    {
        // With no saved score, clicks on the locked levels 2 and 3 only play the click sound and
        // leave the scene as it is.
        Open(2);
        Do("click ItemsSelectionScene.Level2", "click ItemsSelectionScene.Level3", "wait 0.1");
        Assert.Equal("SnookerBallsLevels", Engine.sceneName);
        Assert.Contains("Sound: ButtonClick", Output);
    }

    [Fact]
    public void ModesOpenAt13500AndALockedOneChangesNoScene()
    {
        // lock2 follows SnookerBallScore and lock3 follows BallonScore. So 13499 keeps the bubble
        // mode shut, while 13500 opens the cars mode.
        PlayerPrefs.SetInt("SnookerBallScore", 13499);
        PlayerPrefs.SetInt("BallonScore", 13500);
        Open(1);
        Assert.True(Locked("lock2"));
        Assert.False(Locked("lock3"));
        Do("click MoodSelectionScene.BubblePoppingButton", "wait 1.1");
        Assert.Equal("LevelScelection", Engine.sceneName);
        Do("click MoodSelectionScene.carBlastingButton", "wait 1.1");
        Assert.Equal("CarsLevels", Engine.sceneName);
        Assert.Equal("Cars", MoodSelectionScene.levelFor);
    }

    // After a game

    [Theory]
    [InlineData("Ballons", 3, true, "BallonsLevels", "BallonsGame")]
    [InlineData("Cars", 4, false, "CarsLevels", "CarsGame")]
    public void RetryShowsAnInterstitialOnEveryThirdLossAndBothLeadToTheModesScenes(string mode, int losses, bool ad, string levels, string game)
    {
        MoodSelectionScene.levelFor = mode;
        // With 3 losses before the retry an interstitial is shown, and with 4 it is not. Either
        // way, Retry opens the mode's game and Continue opens its levels scene.
        LaunchingThings.LoseTime = losses;
        Open(5);
        Do("click ForLevelSAF.Retry", "wait 0.1");
        Assert.Equal(game, Engine.sceneName);
        Assert.Equal(ad, Output.Contains("Ad: interstitial shown"));
        Do("click ForLevelSAF.Continue", "wait 0.1");
        Assert.Equal(levels, Engine.sceneName);
    }
}
