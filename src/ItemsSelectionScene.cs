/*
 * Runs the level-picking screen for whichever mode MoodSelectionScene.levelFor names. Start reads
 * that mode's saved score from PlayerPrefs, then hides lock images and plays particle effects by
 * score band. From then on, the enabled state of each lock Image is the only unlock record the
 * level buttons check. A level button plays a click sound and does nothing more while its lock
 * still shows. Otherwise it stores a difficulty string and a loading-scene number, then loads
 * LoadingScene. Escape returns to the LevelScelection scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class ItemsSelectionScene : MonoBehaviour
{
    /// <summary>
    /// The last saved score read in Start; nothing else in this class reads it.
    /// </summary>
    int Score;
    void Start()
    {
        // Forces a 2:3 width-to-height aspect on the main camera, whatever the screen shape.
        Camera.main.aspect = 2f / 3f;
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.bottom);
        // Unlock bands, each mode reading its own saved score: below 3000 opens level 1, 3000 to
        // 7499 opens levels 1 and 2, and 7500 or more opens all three. A negative score opens
        // none.
        if (MoodSelectionScene.levelFor == "SnookerBalls")
        {
            // A missing key yields 0, which falls in the lowest band, so a first launch opens
            // level 1.
            Score = PlayerPrefs.GetInt("SnookerBallScore", 0);
            // Example: a saved 5000 fails the below-3000 test and matches the 3000 to 7499 band,
            // so Lock1 and Lock2 hide and Level3 stays blocked.
            if (Score >= 0 && Score < 3000)
            {
                // Only the Image component is disabled and the GameObject stays active, so
                // GameObject.Find can still locate Lock1 later in Level1.
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 3000 && Score < 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock3").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
            }
        }
        else if (MoodSelectionScene.levelFor == "Ballons")
        {
            // Same bands as the snooker branch, checked against the balloon mode's own key.
            Score = PlayerPrefs.GetInt("BallonScore", 0);
            if (Score >= 0 && Score < 3000)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 3000 && Score < 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock3").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
            }
        }
        else if (MoodSelectionScene.levelFor == "Cars")
        {
            Score = PlayerPrefs.GetInt("CarsScore", 0);
            if (Score >= 0 && Score < 3000)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 3000 && Score < 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
            }
            else if (Score >= 7500)
            {
                GameObject.Find("Lock1").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock2").GetComponent<Image>().enabled = false;
                GameObject.Find("Lock3").GetComponent<Image>().enabled = false;
                GameObject.Find("Gud1").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud2").GetComponent<ParticleSystem>().Play();
                GameObject.Find("Gud3").GetComponent<ParticleSystem>().Play();
            }
        }
    }

    void Update()
    {
        // GetKey is true on every frame the key is held, so this load may be requested more than
        // once before the scene changes.
        if (Input.GetKey(KeyCode.Escape))
        {
            SceneManager.LoadScene("LevelScelection");
        }
    }
    public void Level1()
    {
        // Find returns null when no active object named ButtonClick exists, and the chained
        // GetComponent then throws, so the scene must contain that object.
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        // A still-enabled lock Image means Start left this level locked, so the click only plays
        // the sound.
        if (!GameObject.Find("Lock1").GetComponent<Image>().enabled)
        {
            // Every level button writes LevelmodForBalls, whatever the active mode; the balloon
            // and car fields are not touched here.
            Definations.LevelmodForBalls = "easy";
            // 5, 6 and 7 match the numbers ForLevelSAF.Retry uses for the same modes. An unknown
            // mode hits default, which leaves SceneNumber unchanged while LoadingScene still
            // loads.
            switch (MoodSelectionScene.levelFor)
            {
                case "SnookerBalls":
                    LoadingScene.SceneNumber = 5;
                    break;
                case "Ballons":
                    LoadingScene.SceneNumber = 6;
                    break;
                case "Cars":
                    LoadingScene.SceneNumber = 7;
                    break;
                default:
                    break;
            }
            SceneManager.LoadScene("LoadingScene");
        }
    }
    public void Level2()
    {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (!GameObject.Find("Lock2").GetComponent<Image>().enabled)
        {
            Definations.LevelmodForBalls = "medium";
            // Of the three level buttons, only this one shows an interstitial before loading.
            TeldetixAli.ShowInterstitial();
            switch (MoodSelectionScene.levelFor)
            {
                case "SnookerBalls":
                    LoadingScene.SceneNumber = 5;
                    break;
                case "Ballons":
                    LoadingScene.SceneNumber = 6;
                    break;
                case "Cars":
                    LoadingScene.SceneNumber = 7;
                    break;
                default:
                    break;
            }
            SceneManager.LoadScene("LoadingScene");
        }
    }
    public void Level3()
    {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (!GameObject.Find("Lock3").GetComponent<Image>().enabled)
        {
            // Hard is reachable only with a saved score of 7500 or more, the only band that hides
            // Lock3.
            Definations.LevelmodForBalls = "hard";
            switch (MoodSelectionScene.levelFor)
            {
                case "SnookerBalls":
                    LoadingScene.SceneNumber = 5;
                    break;
                case "Ballons":
                    LoadingScene.SceneNumber = 6;
                    break;
                case "Cars":
                    LoadingScene.SceneNumber = 7;
                    break;
                default:
                    break;
            }
            SceneManager.LoadScene("LoadingScene");
        }
    }
}
