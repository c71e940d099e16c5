using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// A menu entry for one session found by a search, shown by its host's gamertag.
    /// </summary>
    class AvailableSessionMenuEntry : MenuEntry
    {
        public AvailableNetworkSession AvailableSession { get; private set; }

        public AvailableSessionMenuEntry(AvailableNetworkSession availableSession, bool textOrGraphic)
            : base(availableSession.HostGamertag, textOrGraphic)
        {
            AvailableSession = availableSession;
        }
    }
}
