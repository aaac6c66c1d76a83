/*
 * Spawns Enemy at this object's position and rotation, first 2 seconds after Awake and then every
 * 3 seconds.
 */
using UnityEngine;

[System.Serializable]
public class TimedEnemySpawner : MonoBehaviour
{
    public Transform Enemy;
    private float Timer;

    public void Awake()
    {
        Timer = Time.time + 2;
    }

    public void Update()
    {
        if (!(Timer >= Time.time))
        {
            Instantiate(Enemy, transform.position, transform.rotation);
            Timer = Time.time + 3;
        }
    }
}
