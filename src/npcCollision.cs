/*
 * Shows the canvas while a Player-tagged collider is inside this trigger and hides it again on
 * exit, starting hidden.
 */
using UnityEngine;

[System.Serializable]
public class npcCollision : MonoBehaviour
{
    public Canvas canvas;

    public void Start()
    {
        canvas.enabled = false;
    }

    public void OnTriggerEnter(Collider info)
    {
        if (info.tag == "Player")
        {
            canvas.enabled = true;
        }
    }

    public void OnTriggerExit(Collider info)
    {
        if (info.tag == "Player")
        {
            canvas.enabled = false;
        }
    }
}
