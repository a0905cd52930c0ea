/*
 * Runs the mode selection menu. Start reads two saved scores, and each score of 13500 or more
 * hides the lock image on one mode. It also wobbles both locks and jumps the three mode buttons
 * into place one after another. Each button handler plays a click and a particle burst. A locked
 * mode stops there; otherwise, one second later, the handler sets the static levelFor and
 * LoadingScene.SceneNumber (2, 3 or 4) and loads the loading scene. Escape returns to MainScene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
public class MoodSelectionScene : MonoBehaviour {
    /// <summary>
    /// Static, so it outlives the scene load. It stays empty until a mode is chosen, then holds
    /// "SnookerBalls", "Ballons" or "Cars".
    /// </summary>
    public static string levelFor = string.Empty;
    // Use this for initialization
    void Start() {
        Camera.main.aspect = 0.6666667f;
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.TopCenter);
        // A missing key reads as 0, so a first-time player sees both locks.
        int ballScore = PlayerPrefs.GetInt("SnookerBallScore");
        int ballonsScore = PlayerPrefs.GetInt("BallonScore");
        GameObject.Find("lock2").transform.DORotate(new Vector3(0, 0, 30), 1f).SetLoops(-1);
        GameObject.Find("lock3").transform.DORotate(new Vector3(0, 0, 30), 1f).SetLoops(-1);
        // The snooker score removes lock2, which gates BubblePopping, not BallCrashing. A score of
        // exactly 13500 is enough.
        if (ballScore >= 13500) {
            GameObject.Find("lock2").GetComponent<Image>().enabled = false;
        }
        if (ballonsScore >= 13500) {
            GameObject.Find("lock3").GetComponent<Image>().enabled = false;
        }
        // Chained through OnComplete: each jump lasts 0.5 s, so all three buttons land after 1.5
        // s.
        GameObject.Find("CarBlasting").transform.DOJump(new Vector3(0.19f, -3.61f, 0), 1f, 1, 0.5f).OnComplete(() =>
        {
            GameObject.Find("BubblePopping").transform.DOJump(new Vector3(0.08f, -1.09f, 0), 1f, 1, 0.5f).OnComplete(() =>
            {
                GameObject.Find("BallCrashing").transform.DOJump(new Vector3(0.312f, 1.76f, 0), 1f, 1, 0.5f);
            });
        });
    }

    // Update is called once per frame
    void Update() {
        // GetKey is true on every frame the key is held; on Android the back button reports as
        // Escape.
        if (Input.GetKey(KeyCode.Escape)) {
            SceneManager.LoadScene("MainScene");
        }
    }
    /// <summary>
    /// BallCrashing checks no lock, so it always proceeds.
    /// </summary>
    public void BallCrashingButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("BallCrashing").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        Invoke("goToBallCrashingSelectionScene", 1f);
    }
    void goToBallCrashingSelectionScene() {
        levelFor = "SnookerBalls";
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");
    }

    public void BubblePoppingButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("BubblePopping").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        // The lock image's enabled flag serves as the lock state. A locked press still plays the
        // sound and particles but schedules nothing.
        if (!GameObject.Find("lock2").GetComponent<Image>().enabled) {
            Invoke("goToBubblePoppingSelectionScene", 1f);
        }
    }
    void goToBubblePoppingSelectionScene() {
        levelFor = "Ballons";
        LoadingScene.SceneNumber = 3;
        SceneManager.LoadScene("LoadingScene");
    }

    public void carBlastingButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("CarBlasting").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        if (!GameObject.Find("lock3").GetComponent<Image>().enabled) {
            // The integer 1 converts to a one-second delay.
            Invoke("goTocarBlastingSelectionScene", 1);
        }
    }
    void goTocarBlastingSelectionScene() {
        levelFor = "Cars";
        LoadingScene.SceneNumber = 4;
        SceneManager.LoadScene("LoadingScene");
    }
}
