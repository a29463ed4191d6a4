// The start, doing the host's part: the scene, a local host, and a JoinGame press a frame.
using Mirror;
using Rewired;
using UnityEngine;

public static class Example
{
    public static void Main(string[] args)
    {
        var scene = new GameObject();
        scene.AddComponent<NetworkController>();
        scene.AddComponent<UI>();
        scene.AddComponent<PlayersAssignment>();
        // Four Rewired players get ids 0 to 3, so each argument below must be one of them, or
        // GetPlayer throws.
        ReInput.players.Players.AddRange(Enumerable.Range(0, 4).Select(_ => new Player()));
        PlayersAssignment.instance.PlayerCanAssign(true);

        var playerPrefab = new GameObject();
        playerPrefab.AddComponent<PlayerData>();
        var host = new GameObject();
        host.AddComponent<PlayerManager>().playerPrefab = playerPrefab;
        NetworkServer.Spawn(host, new NetworkConnection());

        foreach (var id in args)
        {
            // The press is queued under the Assignment category, and the stub Player reports it
            // only while that category's maps are enabled.
            ReInput.players.GetPlayer(int.Parse(id)).Press("JoinGame", "Assignment");
            // Each SendMessage runs Update on every scene component, giving one frame per press.
            scene.SendMessage("Update");
        }

        QuestionsService.ReadData();
        Debug.Log(QuestionsService.GetRandomQuestion().Text);
    }
}
