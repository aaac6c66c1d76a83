/*
 * Drains a shared Health while the player stays inside this trigger, and once that health is zero
 * or less it destroys the player and shows the death text, camera and restart button.
 */
using UnityEngine;

[System.Serializable]
public class Damage : MonoBehaviour
{
    public int damage;
    public float damageTimer;
    public Health healthScript;
    public GameObject player;
    public GameObject UI_text;
    public GameObject Deathcamera;
    public GameObject restart_button;

    public Damage()
    {
        // Default damage per second before any inspector value is applied.
        damage = 10;
    }

    public void Start()
    {
        UI_text.SetActive(false);
        Deathcamera.SetActive(false);
        restart_button.SetActive(false);
    }

    public void Update()
    {
        // This is checked every frame, so the death objects stay shown after death.
        if (!(healthScript.healthPoints > 0))
        {
            Destroy(player);
            UI_text.SetActive(true);
            Deathcamera.SetActive(true);
            restart_button.SetActive(true);
        }
    }

    public void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player")
        {
            // Subtracts damage per second while the player stays inside.
            healthScript.healthPoints = healthScript.healthPoints - damage * Time.deltaTime;
        }
    }
}
