// A stand-in for the Unity engine: only what the scripts in src/ call, each doing its plain work.
using System;
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// Imitates Unity; GameObject.Scene holds live objects, added on construction, removed by Destroy.
/// </summary>
public class Object
{
    /// <summary>
    /// Unity copies components and appends (Clone) to the name; this stub returns a bare object
    /// with the same name and tag.
    /// </summary>
    public static Transform Instantiate(Transform original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject(original.gameObject.name) { tag = original.tag }.transform;
        copy.position = position;
        copy.rotation = rotation;
        return copy;
    }

    public static void Destroy(Object obj) => GameObject.Scene.Remove(obj as GameObject);
}

public class GameObject : Object
{
    // The scene: every GameObject made and not destroyed.
    public static readonly List<GameObject> Scene = new();
    public string name, tag = "Untagged";
    public readonly Transform transform = new();
    public bool activeSelf = true;

    public GameObject(string name)
    {
        this.name = name;
        transform.gameObject = this;
        Scene.Add(this);
    }

    public void SetActive(bool value) => activeSelf = value;
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string tag => gameObject.tag;
}

public class Transform : Component { public Vector3 position; public Quaternion rotation; }
public class Behaviour : Component { public bool enabled = true; }
public class MonoBehaviour : Behaviour { }
public class Collider : Component { }
public class Canvas : Behaviour { }
public class GUISkin : Object { }
public record struct Vector3(float x, float y, float z);
public record struct Quaternion(float x, float y, float z, float w);
public record struct Rect(float x, float y, float width, float height);
public static class Time { public static float time, deltaTime; }
public static class Screen { public static int width = 800, height = 600; }

public static class GUI
{
    public static GUISkin skin;
    public static void Label(Rect position, string text) => Console.WriteLine(text);
}

public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
