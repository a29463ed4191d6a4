// Stand-in for the Unity engine: only the members this game's scripts and its host call.
using System.Text.Json;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class MonoBehaviour
{
    public GameObject gameObject;

    /// <summary>
    /// Copies are shallow and get no Awake call, unlike Unity, which awakes each active clone.
    /// </summary>
    public static GameObject Instantiate(GameObject original)
    {
        var copy = new GameObject();
        copy.components.AddRange(original.components.Select(c => (MonoBehaviour)c.MemberwiseClone()));
        copy.components.ForEach(c => c.gameObject = copy);
        return copy;
    }

    /// <summary>
    /// Destroy takes effect at once here, while Unity waits until the frame ends.
    /// </summary>
    public static void Destroy(GameObject obj) => obj.components.Clear();
}

public class GameObject
{
    internal readonly List<MonoBehaviour> components = new();

    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        Run(component, "Awake");
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string method) => components.ForEach(c => Run(c, method));

    private static void Run(MonoBehaviour c, string method) =>
        c.GetType().GetMethod(method, Instance | Public | NonPublic)?.Invoke(c, null);
}

public class AddComponentMenu : Attribute
{
    public AddComponentMenu(string menuName) { }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public class TextAsset
{
    public string text;
}

public static class Resources
{
    public static T Load<T>(string path) where T : TextAsset, new() =>
        new T { text = File.ReadAllText($"{AppContext.BaseDirectory}Resources/{path}.json") };
}

public static class JsonUtility
{
    public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
}

public static class Random
{
    public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
}
