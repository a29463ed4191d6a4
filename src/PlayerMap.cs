/// <summary>
/// Pairs a Rewired player id with a name and a game player id, all set by the constructor.
/// </summary>
public class PlayerMap
{
    public int rewiredPlayerId;
    public string name;
    public int gamePlayerId;

    public PlayerMap(int rewiredPlayerId, string name, int gamePlayerId)
    {
        this.rewiredPlayerId = rewiredPlayerId;
        this.name = name;
        this.gamePlayerId = gamePlayerId;
    }
}
