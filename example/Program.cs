// Plays the Unity engine's part for one scene until the player dies.
using System;
using UnityEngine;

// Wires a player, health, hazard, NPC, two spawners and a label together and runs their Awake and
// Start once. It then steps the shared clock by 0.25 s, feeding triggers and Update calls, until
// health reaches zero.
var player = new GameObject("Player") { tag = "Player" };
var body = new Collider { gameObject = player };
var health = new Health { healthPoints = 50, healtRegen = 10 };
var damage = new Damage { damage = 30, healthScript = health, player = player, UI_text = new GameObject("Text"),
    Deathcamera = new GameObject("Camera"), restart_button = new GameObject("Button") };
var npc = new npcCollision { canvas = new Canvas() };
var enemy = new GameObject("Enemy");
var spawner1 = new EnemySpawner1 { gameObject = new GameObject("Spawner1"), Enemy = enemy.transform };
var spawner2 = new TimedEnemySpawner { gameObject = new GameObject("Spawner2"), Enemy = enemy.transform };
var label = new textrotationmult { gameObject = new GameObject("Label"), player = player.transform };

spawner1.Awake();
spawner2.Awake();
damage.Start();
npc.Start();
// Quarter steps are exact in binary floating point, so the clock lands exactly on 6, 10 and each
// whole second, and the == and % checks fire.
for (Time.deltaTime = Time.time = 0.25f; health.healthPoints > 0; Time.time += Time.deltaTime)
{
    // The player's rotation changes on every step, so "label turned" shows whether the label
    // followed it on this step.
    player.transform.rotation = new Quaternion(0, Time.time / 100, 0, 1);
    if (Time.time == 6) npc.OnTriggerEnter(body);
    if (Time.time == 10) npc.OnTriggerExit(body);
    if (Time.time > 21) damage.OnTriggerStay(body);
    health.Update();
    damage.Update();
    spawner1.Update();
    spawner2.Update();
    label.Update();
    if (Time.time % 1 != 0) continue;
    // One is subtracted for the template Enemy object, which stays in the scene and has the same
    // name that the copies keep.
    Console.Write($"{Time.time} s: enemies {GameObject.Scene.FindAll(o => o.name == "Enemy").Count - 1}, prompt {npc.canvas.enabled}, "
        + $"label turned {label.transform.rotation == player.transform.rotation}, health ");
    // Console.Write left the line open, so OnGUI's output finishes it after the word "health".
    health.OnGUI();
}
Console.WriteLine($"player in scene {GameObject.Scene.Contains(player)}, death text {damage.UI_text.activeSelf}, "
    + $"camera {damage.Deathcamera.activeSelf}, restart button {damage.restart_button.activeSelf}");
