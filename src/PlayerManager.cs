/*
 * Lets a client add and remove player objects in a Mirror networked game. When the owning client
 * gains authority, the instance registers itself with NetworkController so other code can call its
 * commands. Each command runs on the server. CmdAddPlayer spawns a prefab with the next index from
 * NetworkController's shared counter and records it in a synced list. CmdRemovePlayer destroys the
 * most recently added entry.
 */
using Mirror;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PlayerManager : NetworkBehaviour
{
    public GameObject playerPrefab;

    public override void OnStartAuthority()
    {
        Debug.Log("DEBUG - PlayerManager - OnStartAuthority");
        // Runs only on the client that owns this object, so NetworkController keeps that client's
        // command sender.
        NetworkController.instance.PlayerManager = this;
    }

    /// <summary>
    /// SyncList changes made on the server replicate to clients.
    /// </summary>
    private readonly SyncList<GameObject> playersList = new SyncList<GameObject>();

    [Command]
    public void CmdAddPlayer()
    {
        Debug.Log("DEBUG - PlayerManager - CmdAddPlayer");
        var player = Instantiate(playerPrefab);
        Debug.Log("DEBUG - PlayerManager - Pós Instantiate");
        var playerData = player.GetComponent<PlayerData>();
        Debug.Log("DEBUG - PlayerManager - Pós GetComponent<PlayerData>");
        // Takes the shared counter's current value, then increments it, so each spawned player
        // gets a distinct index.
        playerData.playerIndex = NetworkController.instance.playerIndex;
        NetworkController.instance.playerIndex++;
        // Passing connectionToClient gives the client that sent the command authority over the new
        // player object.
        NetworkServer.Spawn(player, connectionToClient);
        Debug.Log("DEBUG - PlayerManager - Pós Spawn");

        playersList.Add(player);
        Debug.Log("DEBUG - PlayerManager - Pós Add");
    }

    [Command]
    public void CmdRemovePlayer()
    {
        Debug.Log("DEBUG - PlayerManager - CmdRemovePlayer");
        // An empty list returns early, which avoids indexing at -1.
        if (playersList.Count == 0)
        {
            return;
        }
        // Removal is last-in-first-out: the newest player goes first.
        NetworkServer.Destroy(playersList[playersList.Count - 1]);
        playersList.RemoveAt(playersList.Count - 1);
    }
}
