/*
 * Plays a 1-second jump of the instructions matching Definations.LevelmodForBalls to the origin.
 * CrossButton destroys all three instruction objects and jumps InstructionPanel away. Five seconds
 * after that tween ends, start removes the panel, enables LaunchingThings and removes this
 * component.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;

public class showingInstructions : MonoBehaviour
{
    void Start()
    {
        Camera.main.aspect = 0.6666667f;

        // Any value other than "easy", "medium" or "hard" animates nothing.
        switch (Definations.LevelmodForBalls)
        {
            case "easy":
                GameObject.Find("EasyInstructions").transform.DOJump(new Vector3(0, 0, 0), 1, 1, 1).SetEase(Ease.InBack).OnComplete(() =>
                {
                    
                });
                break;
            case "medium":
                GameObject.Find("MediumInstructions").transform.DOJump(new Vector3(0, 0, 0), 1, 1, 1).SetEase(Ease.InBack).OnComplete(() =>
                {
                    
                });
                break;
            case "hard":
                GameObject.Find("HardInstructions").transform.DOJump(new Vector3(0, 0, 0), 1, 1, 1).SetEase(Ease.InBack).OnComplete(() =>
                {
                    
                });
                break;
            default:
                break;

        }
    }

    public void CrossButton()
    {
        
        Destroy(GameObject.Find("EasyInstructions"));
        Destroy(GameObject.Find("MediumInstructions"));
        Destroy(GameObject.Find("HardInstructions"));

            GameObject.Find("InstructionPanel").transform.DOJump(new Vector3(0.19f, 0.26f, 0), 1, 1, 1).SetEase(Ease.InBack).OnComplete(() =>
            {
                // Invoke looks up the method by name, so this must match the lowercase start below
                // exactly.
                Invoke("start", 5f);
            });
    }


    /// <summary>
    /// Lowercase, so Unity never calls it as the Start lifecycle method; it only runs through the
    /// Invoke above.
    /// </summary>
    void start()
    {
        Destroy(GameObject.Find("InstructionPanel"));
        GetComponent<LaunchingThings>().enabled = true;
        // Removes only this component; the GameObject and the enabled LaunchingThings stay.
        Destroy(this);
    }
    
}
