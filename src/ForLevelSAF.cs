/*
 * Handles the continue and retry buttons. Each clears ThingDetecting.gameOver, picks a
 * LoadingScene.SceneNumber from the mode in MoodSelectionScene.levelFor, then loads LoadingScene.
 * Continue uses 2, 3 and 4, and Retry uses 5, 6 and 7.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ForLevelSAF : MonoBehaviour
{
    public void Continue()
    {
        // Cleared before the mode checks, so it resets even when no mode matches and no scene
        // loads.
        ThingDetecting.gameOver = false;
        if (MoodSelectionScene.levelFor == "SnookerBalls")
        {
            LoadingScene.SceneNumber = 2;
            SceneManager.LoadScene("LoadingScene");
        }
        else if (MoodSelectionScene.levelFor == "Ballons")
        {
            LoadingScene.SceneNumber = 3;
            SceneManager.LoadScene("LoadingScene");
        }
        else if (MoodSelectionScene.levelFor == "Cars")
        {
            LoadingScene.SceneNumber = 4;
            SceneManager.LoadScene("LoadingScene");
        }
    }

    public void Retry()
    {
        // A multiple of 3 shows the ad: 3 or 6 do, 4 doesn't, and 0 does too.
        if (LaunchingThings.LoseTime % 3 == 0){
            TeldetixAli.ShowInterstitial();
        }
        ThingDetecting.gameOver = false;
        if (MoodSelectionScene.levelFor == "SnookerBalls")
        {
            LoadingScene.SceneNumber = 5;
            SceneManager.LoadScene("LoadingScene");
        }
        else if (MoodSelectionScene.levelFor == "Ballons")
        {
            LoadingScene.SceneNumber = 6;
            SceneManager.LoadScene("LoadingScene");
        }
        else if (MoodSelectionScene.levelFor == "Cars")
        {
            LoadingScene.SceneNumber = 7;
            SceneManager.LoadScene("LoadingScene");
        }
    }
}
