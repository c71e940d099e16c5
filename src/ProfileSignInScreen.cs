/*
 * Shows a popup that checks each frame whether the controlling player has a profile signed in that
 * fits the current mode (single player, local or live multiplayer). When a fitting profile is
 * found, it raises ProfileSignedIn and deactivates. Otherwise, while the Guide is closed, it opens
 * the Marketplace or the sign-in Guide, each at most once per activation, and deactivates on a
 * later pass if the profile is still not valid. The haveShown flags and DontHaveGoldAcess carry
 * that progress between frames, and DeActivate clears them. In single-player and local modes,
 * validation also binds the gamer to a slot in GlobalProperties.playerList.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.GamerServices;

namespace Dice
{
    class ProfileSignInScreen : GameScreen
    {
        /// <summary>
        /// Decides through NetworkSessionComponent.IsOnlineSessionType whether LIVE sign-in and
        /// privilege checks apply; it is only assigned by specialActivation.
        /// </summary>
        NetworkSessionType sessionType;
        /// <summary>
        /// Once true, the log-in helpers stop reopening the sign-in Guide and deactivate the screen
        /// on their next pass instead.
        /// </summary>
        bool haveShownGuide = false;
        bool haveShownMarketplace = false;
        /// <summary>
        /// Set only when a LIVE profile lacks the online sessions privilege; liveGameLogIn raises
        /// NoGoldAcces only if this is true.
        /// </summary>
        bool DontHaveGoldAcess = false;
        public event EventHandler<EventArgs> ProfileSignedIn;
        public event EventHandler<EventArgs> NoGoldAcces;

        public ProfileSignInScreen(string name)
            : base()
        {
            this.name = name;
            this.IsPopup = true;
        }
        /// <summary>
        /// With networkGame false, sessionType keeps whatever value it already had, so an earlier
        /// online type still drives the online checks.
        /// </summary>
        public void specialActivation(NetworkSessionType sessionType, bool networkGame)
        {
            if (networkGame)
                this.sessionType = sessionType;
            Activate();
        }

        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            // Runs every frame; for single-player and local modes the check also assigns the gamer
            // to a player slot as a side effect.
            if (ValidProfileSignedIn())
            {

                if (ProfileSignedIn != null)
                    ProfileSignedIn(this, EventArgs.Empty);

                DeActivate();
            }
            // If there is no valid signed in profile, then we need to show the Guide to allow the user to sign in.
            else if (!Guide.IsVisible)
            {
                // Reached only while the Guide is hidden, so each log-in step happens on a frame
                // after the previous Guide or Marketplace pane has closed; if no mode flag is set,
                // the live path is used.
                if (GlobalProperties.singlePlayer)
                {
                    singlePlayerLogIn();

                }
                else if (GlobalProperties.localMultiplayer)
                {
                    localGameLogIn();

                }
                else if (GlobalProperties.liveMultiplayer)
                {
                    liveGameLogIn();

                }
                else liveGameLogIn();
            }
        }

        private bool ValidProfileSignedIn()
        {

            // ControllingPlayer must have a value here, since reading Value on an empty nullable
            // throws; the entry is null when nobody is signed in on that index.
            SignedInGamer gamer = Gamer.SignedInGamers[ControllingPlayer.Value];

            if (gamer == null)
                return false;

            // Single-player and non-trial local validation cannot fail once a gamer exists; they
            // only bind the profile.
            if (GlobalProperties.singlePlayer)
            {
                validateSinglePlayerProfile(gamer);
            }
            else if (GlobalProperties.localMultiplayer)
            {
                if (Guide.IsTrialMode)
                {
                    if (!validateLocalGameProfileForBuying(gamer))
                        return false;
                }
                else
                {
                    validateLocalGameProfile(gamer);
                }
            }
            else if (GlobalProperties.liveMultiplayer)
            {

                if (!validateLiveGameProfile(gamer, true))
                    return false;
            }
            else if (!validateLiveGameProfile(gamer, false))
                return false;
            return true;
        }

        private void ShowMarketplace()
        {
            Guide.ShowMarketplace(ControllingPlayer.Value);
        }

        /// <summary>
        /// Clearing the flags lets the next activation offer the Marketplace and sign-in Guide
        /// again.
        /// </summary>
        public override void DeActivate()
        {
            haveShownMarketplace = false;
            haveShownGuide = false;
            DontHaveGoldAcess = false;
            base.DeActivate();
        }

        private void liveGameLogIn()
        {
            // The Marketplace is offered first to a trial player already on LIVE for an online
            // session. Once the Marketplace has been shown, the sign-in Guide is never opened in
            // this activation. For example, a trial player not on LIVE gets ShowSignIn(1, true),
            // which limits the pane to online-enabled profiles; if that still yields no valid
            // profile, the next pass deactivates.
            if (Guide.IsTrialMode && NetworkSessionComponent.IsOnlineSessionType(sessionType) && Gamer.SignedInGamers[ControllingPlayer.Value] != null && !haveShownMarketplace && Gamer.SignedInGamers[ControllingPlayer.Value].IsSignedInToLive)
            {
                ShowMarketplace();
                haveShownMarketplace = true;
            }
            else if (!haveShownGuide && !haveShownMarketplace)
            {
                Guide.ShowSignIn(1, true);
                haveShownGuide = true;
            }
            else
            {
                if (NoGoldAcces != null && DontHaveGoldAcess)
                    NoGoldAcces(this, EventArgs.Empty);

                DeActivate();
            }
        }

        private void localGameLogIn()
        {
            if (Guide.IsTrialMode && Gamer.SignedInGamers[ControllingPlayer.Value] != null && !haveShownMarketplace)
            {
                ShowMarketplace();
                haveShownMarketplace = true;
            }
            else if (Guide.IsTrialMode && NetworkSessionComponent.IsOnlineSessionType(sessionType) && Gamer.SignedInGamers[ControllingPlayer.Value] != null && !haveShownMarketplace)
            {
                ShowMarketplace();
                haveShownMarketplace = true;
            }
            else if (!haveShownGuide && !haveShownMarketplace)
            {
                // In trial mode the sign-in pane is restricted to online-enabled profiles.
                if (Guide.IsTrialMode)
                    Guide.ShowSignIn(1, true);
                else
                    Guide.ShowSignIn(1, false);

                haveShownGuide = true;
            }
            else
            {
                DeActivate();
            }
        }

        private void singlePlayerLogIn()
        {
            // The Guide is opened once; if the player closes it without signing in, the next
            // hidden-Guide frame ends the screen.
            if (!haveShownGuide && !haveShownMarketplace)
            {
                Guide.ShowSignIn(1, false);
                haveShownGuide = true;
            }
            else
            {
                DeActivate();
            }
        }

        private void validateSinglePlayerProfile(SignedInGamer gamer)
        {

            // Always binds to slot 0, so playerList must hold at least one entry with a
            // PlayerObject.
            GlobalProperties.playerList[0].PlayerObject.initiateGamer(gamer, ControllingPlayer.Value);
        }

        private bool validateLocalGameProfileForBuying(SignedInGamer gamer)
        {
            // Returning false keeps the screen waiting, so Update falls through to localGameLogIn.
            if (NetworkSessionComponent.IsOnlineSessionType(sessionType))
            {
                if (!gamer.IsSignedInToLive)
                    return false;
            }

            bool exsisting;
            // The inner loop checks whether this gamer already owns any slot, and the outer loop
            // fills the first empty slot only if not. For example, with slots [A, empty, empty],
            // gamer A changes nothing and gamer B takes slot 1. The method returns true even when
            // no slot is free.
            foreach (PlayerData temp in GlobalProperties.playerList) {

                exsisting = false;
                foreach (PlayerData tempCheck in GlobalProperties.playerList) {
                    if (tempCheck.PlayerObject.gamerIdentity == gamer) {
                        exsisting = true;
                        break;
                    }
                }

                if (temp.PlayerObject.gamerIdentity == null && !exsisting) {
                    temp.PlayerObject.initiateGamer(gamer, ControllingPlayer.Value);
                    break;
                }
            }
            return true;
        }

        /// <summary>
        /// Same slot binding as validateLocalGameProfileForBuying, without the LIVE sign-in
        /// requirement and without a result.
        /// </summary>
        private void validateLocalGameProfile(SignedInGamer gamer)
        {
            bool existsing;
            foreach (PlayerData temp in GlobalProperties.playerList) {

                existsing = false;
                foreach (PlayerData tempCheck in GlobalProperties.playerList) {
                    if (tempCheck.PlayerObject.gamerIdentity == gamer) {
                        existsing = true;
                        break;
                    }
                }

                if (temp.PlayerObject.gamerIdentity == null && !existsing) {
                    temp.PlayerObject.initiateGamer(gamer, ControllingPlayer.Value);
                    break;
                }
            }
        }

        private bool validateLiveGameProfile(SignedInGamer gamer, bool liveGame)
        {
            // In an online session the profile must be signed into Xbox LIVE;
            // a live game also needs the online sessions privilege, other games may not run in trial mode.
            if (NetworkSessionComponent.IsOnlineSessionType(sessionType))
            {
                if (!gamer.IsSignedInToLive)
                    return false;

                if (liveGame)
                {
                    if (!gamer.Privileges.AllowOnlineSessions)
                    {
                        // The flag outlives this call so liveGameLogIn's final branch can raise
                        // NoGoldAcces before deactivating.
                        DontHaveGoldAcess = true;
                        return false;
                    }
                }
                else
                {
                    if (Guide.IsTrialMode)
                        return false;
                }
            }
            // Session types that are not online pass with no further checks.
            return true;
        }
    }
}
