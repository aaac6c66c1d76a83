/*
 * Tests each script alone against the stub engine, setting the static Time by hand and reading
 * results from fields, the scene list and captured console text. Spawns turns a spawner's Awake
 * and Update into counts of the objects added by each given time.
 */
using System;
using UnityEngine;
using Xunit;

// Time, the console and the scene are shared: keep the tests in this one class.
public class ScriptTests
{
    static readonly System.IO.StringWriter Output = new();

    /// <summary>
    /// Redirects the console once per run. Output keeps growing across tests, so the asserts only
    /// check its end.
    /// </summary>
    static ScriptTests() => Console.SetOut(Output);

    /// <summary>
    /// Each call also adds the new object to the scene.
    /// </summary>
    static Collider Tagged(string tag) => new() { gameObject = new GameObject(tag) { tag = tag } };

    static int[] Spawns(Action awake, Action update, params float[] times)
    {
        Time.time = 0;
        awake();
        // Counting from after Awake leaves out any objects that Awake itself makes.
        int before = GameObject.Scene.Count;
        return Array.ConvertAll(times, t => { Time.time = t; update(); return GameObject.Scene.Count - before; });
    }

    [Fact]
    public void HealthRegeneratesToHundredAndShowsNoDecimals()
    {
        var health = new Health { healthPoints = 95, healtRegen = 8.8f };
        Time.deltaTime = 0.5f;
        health.Update();
        health.OnGUI();
        health.Update();
        // 95 plus 8.8 × 0.5 gives about 99.4, which must show as 99. The next step would reach
        // about 103.8, so 100 means regeneration is capped.
        Assert.Equal(100, health.healthPoints);
        Assert.EndsWith("99\n", Output.ToString());
    }

    [Fact]
    public void HazardHurtsThePlayerAndDeathShowsTheDeathScreen()
    {
        var screen = new[] { new GameObject("Text"), new GameObject("Camera"), new GameObject("Button") };
        var health = new Health { healthPoints = 8, healtRegen = 2 };
        Time.deltaTime = 0.5f;
        var damage = new Damage { healthScript = health, player = new GameObject("Player"),
            UI_text = screen[0], Deathcamera = screen[1], restart_button = screen[2] };
        damage.Start();
        damage.OnTriggerStay(Tagged("Player"));
        damage.OnTriggerStay(Tagged("Untagged"));
        damage.Update();
        Assert.DoesNotContain(screen, o => o.activeSelf);
        damage.OnTriggerStay(Tagged("Player"));
        health.Update();
        health.Update();
        Assert.Equal(0, health.healthPoints);
        Assert.EndsWith("YOU ARE DEAD!\n", Output.ToString());
        // The death screen and the player's removal are expected only from Damage.Update.
        damage.Update();
        Assert.All(screen, o => Assert.True(o.activeSelf));
        Assert.DoesNotContain(damage.player, GameObject.Scene);
    }

    [Fact]
    public void EnemySpawner1SpawnsEveryTwentySeconds()
    {
        var spawner = new EnemySpawner1 { gameObject = new GameObject("Spawner"), Enemy = new GameObject("Enemy").transform };
        spawner.transform.position = new Vector3(1, 2, 3);
        // The expected counts are nothing at exactly 20, one at 20.5, none more at 40.5 and one at
        // 40.75. So a spawn needs time strictly past the mark, and the next mark counts from the
        // spawn at 20.5.
        Assert.Equal(new[] { 0, 1, 1, 2 }, Spawns(spawner.Awake, spawner.Update, 20, 20.5f, 40.5f, 40.75f));
        Assert.Equal(new Vector3(1, 2, 3), GameObject.Scene[^1].transform.position);
    }

    [Fact]
    public void TimedEnemySpawnerSpawnsAtTwoThenEveryThreeSeconds()
    {
        var spawner = new TimedEnemySpawner { gameObject = new GameObject("Spawner"), Enemy = new GameObject("Enemy").transform };
        // Same pattern: the first spawn comes after 2, then three seconds from the spawn at 2.5,
        // so 5.5 adds none.
        Assert.Equal(new[] { 0, 1, 1, 2 }, Spawns(spawner.Awake, spawner.Update, 2, 2.5f, 5.5f, 5.75f));
    }

    [Fact]
    public void NpcPromptShowsWhileThePlayerIsNear()
    {
        var npc = new npcCollision { canvas = new Canvas() };
        npc.Start();
        npc.OnTriggerEnter(Tagged("Untagged"));
        // Behaviour.enabled starts true in the stub, so this passes only if Start hides the
        // canvas.
        Assert.False(npc.canvas.enabled);
        npc.OnTriggerEnter(Tagged("Player"));
        Assert.True(npc.canvas.enabled);
        npc.OnTriggerExit(Tagged("Player"));
        Assert.False(npc.canvas.enabled);
    }

    [Fact]
    public void LabelTurnsWithThePlayer()
    {
        var label = new textrotationmult { gameObject = new GameObject("Label"), player = new GameObject("Player").transform };
        label.player.rotation = new Quaternion(0, 0.6f, 0, 0.8f);
        label.Update();
        Assert.Equal(label.player.rotation, label.transform.rotation);
    }
}
