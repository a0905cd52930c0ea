/*
 * Shows an exit confirmation panel when Escape is held, quits on Yes and hides the panel on No;
 * two other buttons open store pages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitPopUp : MonoBehaviour
{
    public GameObject ExitPopBg;

    // Use this for initialization
    void Start()
    {
        // Hidden at start so the panel shows only after Escape.
        ExitPopBg.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            Debug.Log("Exit Button Pressed");
            ExitPopBg.SetActive(true);
        }
    }

    public void YesButton()
    {
        Application.Quit();
    }

    public void NoButton()
    {
        ExitPopBg.SetActive(false);
    }

    public void rateButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.kidsgame");
    }
    public void moreFunButton()
    {
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }
}
