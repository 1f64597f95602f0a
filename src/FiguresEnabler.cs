/*
 * Switches every listed BoxCollider2D on or off together; Start disables them all, so they react
 * only after EnableBoxes.
 */
using UnityEngine;

public class FiguresEnabler : MonoBehaviour
{

    public BoxCollider2D[] Colliders;

    void Start()
    {
        DisableBoxes();
    }


    public void EnableBoxes()
    {
        for (int a = 0; a < Colliders.Length; a++)
        {
            Colliders[a].enabled = true;
        }
    }

    public void DisableBoxes()
    {
        for (int a = 0; a < Colliders.Length; a++)
        {
            Colliders[a].enabled = false;
        }
    }
}
