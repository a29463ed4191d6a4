// Stand-in for Rewired: players, their map categories and button presses, with no devices.
namespace Rewired;

public static class ReInput
{
    public static readonly PlayerHelper players = new();
}

public class PlayerHelper
{
    public readonly List<Player> Players = new();
    public int playerCount => Players.Count;
    public Player GetPlayer(int playerId) => Players[playerId];
}

public class Player
{
    public readonly ControllerHelper controllers = new();
    private readonly Dictionary<string, string> pressed = new();

    // A press comes with the category of the map that binds its action, and is read once.
    public void Press(string action, string category) => pressed[action] = category;

    public bool GetButtonDown(string action) =>
        pressed.Remove(action, out var category) && controllers.maps.enabled.Contains(category);
}

public class ControllerHelper
{
    public readonly MapHelper maps = new();
}

public class MapHelper
{
    internal readonly HashSet<string> enabled = new();

    public void SetMapsEnabled(bool state, string category)
    {
        if (state) enabled.Add(category); else enabled.Remove(category);
    }
}
