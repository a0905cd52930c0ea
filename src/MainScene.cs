/*
 * Runs the title menu. Start fixes a portrait camera shape, shows a bottom banner ad, keeps one
 * background music object alive across scene loads, and starts endless tweens on eight balls and a
 * car. Each of the three public button handlers plays a click, moves one shared butterfly particle
 * effect onto the pressed button and plays it. After one second, the handler calls a method by
 * name through Invoke, which either shows an interstitial and loads the loading scene with number
 * 1, or opens a store page.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainScene : MonoBehaviour
{
    /// <summary>
    /// Filled in Start by name, so index i holds "SBall" + (i + 1); for example, index 0 is SBall1
    /// and index 7 is SBall8.
    /// </summary>
    GameObject[] arrayOfBalls = new GameObject[8];
    /// <summary>
    /// The music kept across scene loads; null until the menu first opens.
    /// </summary>
    static GameObject bgSound;
    // Use this for initialization
    void Start() {
        // A width-to-height ratio of 2:3, so the view keeps this portrait shape whatever the
        // screen's own ratio.
        Camera.main.aspect = 0.6666667f;
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.BottomCenter);
        // Keeps the background music playing through later scene loads. On a return to the menu
        // the kept music plays on, and the scene's own bgSound is neither played nor kept.
        if (bgSound == null)
        {
            bgSound = GameObject.Find("bgSound");
            bgSound.GetComponent<AudioSource>().Play();
            DontDestroyOnLoad(bgSound);
        }
        for (int i = 0; i < arrayOfBalls.Length; i++)
        {
            arrayOfBalls[i] = GameObject.Find("SBall" + (i + 1));
        }
        // Each ball rises to y 4.28 and, with infinite loops, restarts from where it began. The
        // unequal durations keep them out of step: SBall1 takes 1 s per rise, SBall2 takes 2 s.
        arrayOfBalls[0].transform.DOMoveY(4.28f, 1).SetLoops(-1);
        arrayOfBalls[1].transform.DOMoveY(4.28f, 2).SetLoops(-1);
        arrayOfBalls[2].transform.DOMoveY(4.28f, 1.8f).SetLoops(-1);
        arrayOfBalls[3].transform.DOMoveY(4.28f, 1.4f).SetLoops(-1);
        arrayOfBalls[4].transform.DOMoveY(4.28f, 1.2f).SetLoops(-1);
        arrayOfBalls[5].transform.DOMoveY(4.28f, 1.15f).SetLoops(-1);
        arrayOfBalls[6].transform.DOMoveY(4.28f, 1.34f).SetLoops(-1);
        arrayOfBalls[7].transform.DOMoveY(4.28f, 1.8f).SetLoops(-1);

        // Turns the car to 180 degrees in one second, then to 360 in the next, and repeats that
        // two-second cycle forever.
        Sequence _sequence = DOTween.Sequence();
        _sequence.Append(GameObject.Find("car").transform.DORotate(new Vector3(0, 0, 180), 1)).Append(GameObject.Find("car").transform.DORotate(new Vector3(0, 0, 360), 1)).SetLoops(-1);
    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Invoke looks the method up by its string name, so renaming goToNextScene without this string
    /// stops the scene change without a compile error.
    /// </summary>
    public void playButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("playButton").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        Invoke("goToNextScene", 1f);
    }
    void goToNextScene() {
        TeldetixAli.ShowInterstitial();
        // Set before the load so the static holds 1 when the loading scene starts.
        LoadingScene.SceneNumber = 1;
        SceneManager.LoadScene("LoadingScene");
    }
    /// <summary>
    /// Same pattern as playButton, with the effect placed on the rate button.
    /// </summary>
    public void rateButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("rateButton").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        Invoke("goToRateScreen", 1f);
    }
    void goToRateScreen() {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kidsbubbletrouble");
    }
    /// <summary>
    /// Same pattern again, with the effect placed on the more-fun button.
    /// </summary>
    public void moreFunButton() {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        GameObject.Find("Liberate_02 Butterfly").transform.position = GameObject.Find("moreFunButton").transform.position;
        GameObject.Find("Liberate_02 Butterfly").GetComponent<ParticleSystem>().Play();
        Invoke("goToMoreFunPage", 1f);
    }
    void goToMoreFunPage() {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
}
