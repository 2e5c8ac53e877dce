// Plain stand-in for Unity, which is not rebuilt: only what the game calls.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public class MonoBehaviour
{
    internal List<IEnumerator> routines = new();
    public MonoBehaviour() => Send("Awake");
    internal void Send(string name) =>
        GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    /// <summary>
    /// Only queues the routine, which first steps on the next Frame; Unity runs a started coroutine
    /// at once, up to its first yield.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) => routines.Add(routine);
}

public class GameObject(params MonoBehaviour[] components)
{
    public static GameObject[] scene;
    public bool activeSelf = true;
    readonly MonoBehaviour[] components = components;
    public void SetActive(bool value)
    {
        if (value == activeSelf) return;
        activeSelf = value;
        // Turning an object off drops its queued routines but sends no OnDisable, which Unity
        // would send.
        foreach (var c in components)
            if (value) c.Send("OnEnable");
            else c.routines.Clear();
    }
    public static void Frame(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        foreach (var o in scene)
            if (o.activeSelf)
                foreach (var c in o.components)
                {
                    c.Send("Update");
                    c.routines.RemoveAll(r => !r.MoveNext());
                }
    }
}

public static class Time { public static float deltaTime; }
public struct Vector3 { public float x, y, z; }
public class Transform { public Vector3 position; }

public static class PlayerPrefs
{
    static readonly Dictionary<string, int> ints = new();
    public static int GetInt(string key, int defaultValue) => ints.GetValueOrDefault(key, defaultValue);
    public static void SetInt(string key, int value) => ints[key] = value;
}

public class AudioSource : MonoBehaviour
{
    public float length, time;
    public bool isPlaying;
    public void Play() { time = 0; isPlaying = true; }
    public void Pause() => isPlaying = false;
    public void UnPause() => isPlaying = true;
    public void Stop() { time = 0; isPlaying = false; }
    void Update()
    {
        if (!isPlaying) return;
        time += Time.deltaTime;
        if (time >= length) { time = length; isPlaying = false; }
    }
}
