/*
 * Exposes the awoken UI statically and logs joins one-based, so index 1 prints Player2 joined.
 */
using UnityEngine;

public class UI : MonoBehaviour
{
    public static UI instance;

    private void Awake()
    {
        instance = this;
    }

    public void NotifyNewPlayer(int playerIndex)
    {
        Debug.Log(string.Format("Player{0} joined", playerIndex + 1));
    }
}
