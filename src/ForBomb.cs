/*
 * Sets a static flag on any 2D collision; nothing in this class clears it again.
 */
using UnityEngine;

public class ForBomb : MonoBehaviour
{
    public static bool bombCollided = false;
    private void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject != null)
        {
            bombCollided = true;
        }
    }
}
