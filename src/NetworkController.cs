/*
 * Exposes the awoken controller statically, with a PlayerManager reference and a player index.
 */
using UnityEngine;

public class NetworkController : MonoBehaviour
{
    public static NetworkController instance;
    public PlayerManager PlayerManager;
    public int playerIndex;

    private void Awake()
    {
        instance = this;
    }
}
