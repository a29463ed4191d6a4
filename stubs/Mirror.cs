// Stand-in for Mirror: the host is server and only client, so a command runs where it's called.
using UnityEngine;

namespace Mirror;

public class NetworkConnection { }

public class CommandAttribute : Attribute { }

public class SyncList<T> : List<T> { }

public class NetworkBehaviour : MonoBehaviour
{
    public NetworkConnection connectionToClient;

    public virtual void OnStartAuthority() { }
}

public static class NetworkServer
{
    public static readonly List<GameObject> spawned = new();

    public static void Spawn(GameObject obj, NetworkConnection owner)
    {
        spawned.Add(obj);
        foreach (var behaviour in obj.components.OfType<NetworkBehaviour>())
        {
            behaviour.connectionToClient = owner;
            behaviour.OnStartAuthority();
        }
    }

    public static void Destroy(GameObject obj)
    {
        spawned.Remove(obj);
        MonoBehaviour.Destroy(obj);
    }
}
