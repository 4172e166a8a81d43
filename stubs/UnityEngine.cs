// Stands in for the Unity engine: only what src/ and Program.cs call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class Object {
    public string name;

    /// <summary>
    /// Ignores position and rotation and copies nothing, unlike Unity, which clones the original
    /// there.
    /// </summary>
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => new GameObject(original.name + "(Clone)");
}

public class GameObject : Object {
    static List<GameObject> scene = new List<GameObject>();

    public GameObject(string name)
    {
        this.name = name;
        scene.Add(this);
    }

    public static GameObject Find(string name) => scene.Find(o => o.name == name);
}

public class MonoBehaviour : Object {
    public Transform transform = new Transform();

    public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class Transform {
    public Vector3 position;
}

public record struct Vector3(float x, float y, float z);

public struct Quaternion {
    public static Quaternion identity;
}

public record struct Rect(float x, float y, float width, float height);

public class Texture : Object { }

public class Texture2D : Texture { }

public class GUISkin : Object { }

public enum KeyCode { Escape }

public static class Input {
    public static KeyCode? heldKey;

    public static bool GetKey(KeyCode key) => key == heldKey;
}

public static class Time {
    public static float timeScale = 1;
}

public static class Screen {
    public static int width = 800, height = 600;
}

public static class Application {
    public static void Quit() => Environment.Exit(0);
}

public static class GUI {
    public static GUISkin skin;
    public static string clickedButton;

    public static void DrawTexture(Rect position, Texture image) => Console.WriteLine("texture " + image.name);

    public static bool Button(Rect position, string text)
    {
        Console.WriteLine("button " + text);
        // A button counts as clicked when its text equals clickedButton, unlike Unity, which
        // reports a real mouse click.
        return text == clickedButton;
    }
}
