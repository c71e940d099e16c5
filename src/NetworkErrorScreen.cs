/*
 * Turns an exception into a user-readable resource string and stores a message box text for
 * network errors. GetErrorMessage tests the exception's type in a fixed order: privilege, session
 * join, network not available, general network, and otherwise unknown; the first test that matches
 * decides the result. setNetworkMessage sets the shown message and can append the usage text.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Graphics.PackedVector;
using System.Xml.Serialization;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Storage;
using EasyStorage;
using CustomAvatarAnimation;
using SpriteSheetRuntime;
#endregion

namespace Dice
{
    /// <summary>
    /// Helper class for displaying an in-game network error.
    /// </summary>
    class NetworkErrorScreen : MessageBoxScreen
    {


        /// <summary>
        /// Provides a user-friendly message about an exception that was thrown.
        /// </summary>
        public static string GetErrorMessage(Exception exception)
        {
            // A privilege failure gets a different message in trial mode than in the full game.
            GamerPrivilegeException gamerException = exception as GamerPrivilegeException;

            if (gamerException != null)
            {
                if (Guide.IsTrialMode)
                    return Resources.ErrorTrialMode;
                else
                    return Resources.ErrorGamerPrivilege;
            }

            NetworkSessionJoinException joinException = exception as NetworkSessionJoinException;

            if (joinException != null)
            {
                // Join errors other than these three fall through to the later type tests, which
                // can still return a network or unknown message.
                switch (joinException.JoinError)
                {
                    case NetworkSessionJoinError.SessionFull:
                        return Resources.ErrorSessionFull;

                    case NetworkSessionJoinError.SessionNotFound:
                        return Resources.ErrorSessionNotFound;

                    case NetworkSessionJoinError.SessionNotJoinable:
                        return Resources.ErrorSessionNotJoinable;
                }
            }

            NetworkNotAvailableException networkAvailableException =
                        exception as NetworkNotAvailableException;

            if (networkAvailableException != null)
            {
                return Resources.ErrorNetworkNotAvailable;
            }

            NetworkException networkException = exception as NetworkException;

            if (networkException != null)
            {
                return Resources.ErrorNetwork;
            }


            return Resources.ErrorUnknown;
        }



        public NetworkErrorScreen(string name):base(name)
        {
            this.name = name;
        }

        /// <summary>
        /// When includeUsageText is true, the usage text is appended directly after the given
        /// message, with no separator.
        /// </summary>
        public void setNetworkMessage(string Message, bool includeUsageText, Exception exception)
        {


            if (includeUsageText)
                message = Message + Resources.MessageBoxUsage;
            else
                message = Message;
        }
    }
}
