/*
 * A networked component whose only data is a player index.
 */
using Mirror;

public class PlayerData : NetworkBehaviour
{
    public int playerIndex;
}
