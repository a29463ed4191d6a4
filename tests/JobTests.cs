/*
 * Runs the sample start with presses from Rewired players 2, 0 and 2, checks the map and spawned
 * objects, then removes a player; another test reads question data.
 */
using Mirror;
using Xunit;

public class JobTests
{
    // Only this test may run Example.Main.
    [Fact]
    public void JoinedPlayersGetMapsAndCharacters()
    {
        // Main appends to the static Rewired and spawn lists, which persist across tests.
        Example.Main(new[] { "2", "0", "2" });
        Assert.Equal("Player2", PlayersAssignment.instance.playersMap[1].name);
        // Index 0 of spawned is the host spawned by Example.Main.
        Assert.Equal(1, NetworkServer.spawned[2].GetComponent<PlayerData>().playerIndex);
        PlayersAssignment.instance.PlayerCanAssign(true);
        Rewired.ReInput.players.GetPlayer(2).Press("JoinGame", "Assignment");
        PlayersAssignment.instance.gameObject.SendMessage("Update");

        NetworkController.instance.PlayerManager.CmdRemovePlayer();
        Assert.Equal(0, NetworkServer.spawned.Last().GetComponent<PlayerData>().playerIndex);
        Assert.Equal(2, NetworkServer.spawned.Count);
    }

    [Fact]
    public void ReadQuestionsGiveOneWithText()
    {
        QuestionsService.ReadData();
        Assert.NotEmpty(QuestionsService.GetRandomQuestion().Text);
    }
}
