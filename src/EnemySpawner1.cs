/*
 * Spawns one copy of Enemy at this object's position and rotation every 20 seconds, starting 20
 * seconds after Awake.
 */
using UnityEngine;

[System.Serializable]
public class EnemySpawner1 : MonoBehaviour
{
    public Transform Enemy;
    private float Timer;

    public void Awake()
    {
        Timer = Time.time + 20;
    }

    public void Update()
    {
        if (!(Timer >= Time.time))
        {
            Instantiate(Enemy, transform.position, transform.rotation);
            Timer = Time.time + 20;
        }
    }
}
