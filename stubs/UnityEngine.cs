// Stand-in for the Unity engine: only what AudioManager, Program.cs and the tests call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public static void print(object message) => System.Console.WriteLine(message);
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
}

public class AudioSource
{
    public bool isPlaying { get; private set; }
    public void Play() => isPlaying = true;
    public void Pause() => isPlaying = false;
}

public static class PlayerPrefs
{
    /// <summary>
    /// Values live only in memory for the process, unlike Unity's PlayerPrefs, which saves them to
    /// disk.
    /// </summary>
    static readonly Dictionary<string, int> saved = new();
    public static int GetInt(string key) => saved.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => saved[key] = value;
    public static void DeleteAll() => saved.Clear();
}

public enum KeyCode { Delete }

public static class Input
{
    public static KeyCode? pressedKey;
    public static bool GetKeyDown(KeyCode key) => key == pressedKey;
}
