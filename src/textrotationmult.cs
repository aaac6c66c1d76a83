/*
 * Copies the player's rotation onto this object every frame.
 */
using UnityEngine;

[System.Serializable]
public class textrotationmult : MonoBehaviour
{
    public Transform player;

    public void Start()
    {
    }

    public void Update()
    {
        transform.rotation = player.rotation;
    }
}
