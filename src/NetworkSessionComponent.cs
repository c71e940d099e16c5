using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;

namespace Dice
{
    /// <summary>
    /// Keeps the current network session: registers it as the game's NetworkSession service, where
    /// the loading screen looks it up, and ends it when the player leaves.
    /// </summary>
    static class NetworkSessionComponent
    {
        static NetworkSession session;

        public static void Create(NetworkSession networkSession)
        {
            Remove();
            session = networkSession;
            GlobalProperties.pawnGame.Services.AddService(typeof(NetworkSession), session);
        }

        public static void LeaveSession(PlayerIndex playerIndex)
        {
            if (session != null)
                session.Dispose();
            Remove();
        }

        static void Remove()
        {
            GlobalProperties.pawnGame.Services.RemoveService(typeof(NetworkSession));
            session = null;
        }

        /// <summary>
        /// Player and ranked matches go over Xbox LIVE; local and system link games do not.
        /// </summary>
        public static bool IsOnlineSessionType(NetworkSessionType sessionType)
        {
            return sessionType == NetworkSessionType.PlayerMatch || sessionType == NetworkSessionType.Ranked;
        }

        /// <summary>
        /// The gamers who join a new session: every signed-in profile for a local game, otherwise
        /// the one playing on playerIndex.
        /// </summary>
        public static IEnumerable<SignedInGamer> ChooseGamers(NetworkSessionType sessionType, PlayerIndex playerIndex)
        {
            return Gamer.SignedInGamers.Where(gamer => sessionType == NetworkSessionType.Local || gamer.PlayerIndex == playerIndex).ToList();
        }

        /// <summary>
        /// An accepted invite to another session takes the gamer out of the current one.
        /// </summary>
        public static void InviteAccepted(InviteAcceptedEventArgs e)
        {
            if (!e.IsCurrentSession)
                LeaveSession(e.Gamer.PlayerIndex);
        }
    }
}
