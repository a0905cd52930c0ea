using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadingScene : MonoBehaviour
{
    /// <summary>
    /// The build index of the scene to open, set by the scripts before they load this scene.
    /// </summary>
    public static int SceneNumber;

    void Start()
    {
        SceneManager.LoadScene(SceneNumber);
    }
}
