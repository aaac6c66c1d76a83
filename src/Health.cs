/*
 * Regenerates health each frame while enabled, clamps it to 0–100, stops regeneration at zero, and
 * draws the rounded value near the bottom-right corner.
 */
using UnityEngine;

[System.Serializable]
public class Health : MonoBehaviour
{
    public GUISkin guiSkin;
    public float healthPoints;
    public float healtRegen;
    public bool healthRegenEnabled;

    public Health()
    {
        healthRegenEnabled = true;
    }

    public void Update()
    {
        // Regeneration runs only below 100, and the clamp below catches any overshoot.
        if (healthRegenEnabled && !(healthPoints >= 100))
        {
            healthPoints += healtRegen * Time.deltaTime;
        }
        if (!(healthPoints <= 100))
        {
            healthPoints = 100;
        }
        if (!(healthPoints > 0))
        {
            // Disabling regeneration keeps a dead player from recovering.
            healthPoints = 0;
            healthRegenEnabled = false;
            Debug.Log("YOU ARE DEAD!");
        }
    }

    public void OnGUI()
    {
        GUI.skin = guiSkin;
        GUI.Label(new Rect(Screen.width - 130, Screen.height - 100, 200, 50), healthPoints.ToString("F0"));
    }
}
