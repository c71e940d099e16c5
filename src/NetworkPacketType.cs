namespace Dice
{
    /// <summary>
    /// The first int of each lobby packet: what the rest of the packet holds.
    /// </summary>
    public enum NetworkPacketType
    {
        NewPlayer,
        Ready,
        LobbyValues,
    }
}
