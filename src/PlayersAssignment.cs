/*
 * Keeps one scene-wide instance that polls every Rewired player each frame for a JoinGame press.
 * On a press it switches that player's input from the "Assignment" maps to the "Default" maps. For
 * a player not seen before, it records a PlayerMap, notifies the UI and asks the server to spawn a
 * networked player through PlayerManager. PlayerCanAssign turns the Assignment maps on or off for
 * all players.
 */
using System.Collections.Generic;
using UnityEngine;
using Rewired;

[AddComponentMenu("")]
public class PlayersAssignment : MonoBehaviour {
    public static PlayersAssignment instance;
    public List<PlayerMap> playersMap = new List<PlayerMap>();

    private void Awake()
    {
        // Later duplicates destroy their whole GameObject, so the first instance stays.
        if (instance != null && instance != this)
        {
            Destroy(this.gameObject);
            return;
        }
        instance = this;
    }

    void Update () {
        for(int i = 0; i < ReInput.players.playerCount; i++) {
            // Check to see if this player pressed JoinGame on any controller
            if (ReInput.players.GetPlayer(i).GetButtonDown("JoinGame")) {
                AssignNewPlayer(i);
            }
        }
    }

    void AssignNewPlayer(int rewiredPlayerId) {
        int playerCount = playersMap.Count;

        Player player = ReInput.players.GetPlayer(rewiredPlayerId);
        // The maps switch before the duplicate check, so a player who joins again only has Default
        // re-applied.
        player.controllers.maps.SetMapsEnabled(false, "Assignment");
        player.controllers.maps.SetMapsEnabled(true, "Default");

        if (playersMap.Exists(map => map.rewiredPlayerId == rewiredPlayerId)) {
            return;
        }
        // Example: with two entries already present, playerCount is 2, so the new map is named
        // "Player3" with index 2.
        playersMap.Add(new PlayerMap(rewiredPlayerId, string.Format("Player{0}", (playerCount + 1)), playerCount));

        UI.instance.NotifyNewPlayer(playerCount);
        // This relies on PlayerManager having been set in OnStartAuthority.
        NetworkController.instance.PlayerManager.CmdAddPlayer();

        Debug.Log(string.Format("Added Rewired Player id {0}:{1}", playerCount, rewiredPlayerId));
    }

    public void PlayerCanAssign(bool value)
    {
        foreach (Player player in ReInput.players.Players)
        {
            player.controllers.maps.SetMapsEnabled(value, "Assignment");
        }
    }
}
