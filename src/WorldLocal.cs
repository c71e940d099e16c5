/*
 * Drives the per-frame look and sound of a round from the shared scene state, without changing
 * that state itself. When the game is running, a switch on GameManager.sceneState turns interface
 * labels, 3D objects, music and the white flash on or off for each phase. Many effects use an
 * active flag or a one-shot field (newRoundEffect, someOnePressedFlash, giveGoldSound) as a latch,
 * so a sound or flash fires on the first frame of a phase and not again. A half-second timer then
 * steps each player's gold bar toward their gold total and counts the ticks that delay the final
 * standings. Each frame, a player's fail marker is also shown or hidden from their out state.
 */
using System.Xml.Serialization;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace Dice
{
    /// <summary>
    /// Abstract layer over WorldSetup that adds the local per-frame presentation step; all the
    /// state it reads and writes lives outside the method, in inherited members or in static
    /// managers such as GameManager, UserInterface, Object3dManager and GlobalProperties.
    /// </summary>
    public abstract class WorldLocal : WorldSetup
    {
        /// <summary>
        /// Meant to be called once per frame: the latches below rely on seeing each phase on
        /// consecutive calls. Gold-bar timing comes from GlobalProperties.gameTimeMilliseconds
        /// rather than from the parameters.
        /// </summary>
        public virtual void Update(float elapsedTime, bool paused)
        {
            // The scene switch runs only while the game is both in the running state and started;
            // the gold-bar and fail-marker work further down has its own condition and can run
            // without this one.
            if (GameManager.gameState == GameManager.GameState.GameRunning && 
                GlobalProperties.startTheGame)
            {
                GlobalProperties.UpdatePresence(networkSession);

                switch (GameManager.sceneState)
                {
                    // NAUJAS RUNDOS PRADZIA, ISJUNKTI tunas objektas                                                    
                    case GameManager.SceneState.NewRound:

                        // The record check only runs when a record holder is known, since
                        // recordGamer is turned into a string for the call.
                        if (recordGamer != null)
                            GlobalProperties.checkRecordNoPrint( fastestReaction, recordGamer.ToString());

                        showReaction = false;

                        // newRoundEffect is armed by CheckingForWinner and gameOver, so the
                        // full-strength white flash fires once, on the first NewRound frame after
                        // a round ends.
                        if (newRoundEffect == true)
                        {                            
                            EffectManager.WhiteFrame.alphaLevel = 1.0f;
                            EffectManager.WhiteFrame.active = true;
                            newRoundEffect = false;
                        }

                        // Ready.active doubles as a played-once latch: the "ready" music starts on
                        // the first NewRound frame, and later frames see the flag already set.
                        // WhaitingForPrize clears it again.
                        if (UserInterface.Ready.active == false)
                        {
                            Audio.PlayMusic("ready");
                            UserInterface.Ready.active = true;                            
                        }

                        UserInterface.Push.active = false;
                        Object3dManager.trollObject.active = false;

                        Object3dManager.ActivateGoldBars(false);
                        Object3dManager.potObject.active = true;

                        UserInterface.Winner.active = false;
                        UserInterface.Second.active = false;
                        UserInterface.Third.active = false;
                        UserInterface.Fourth.active = false;

                        playPushSound = false;
                        // Resetting the tick counter here makes the gameOver delay count from the
                        // last frame spent in NewRound.
                        timeToShowWinner = 0;
                        break;
                    // LAUKIAM KOL PASPAUS ARBA TIMER NEPADARES LAIKO                                        
                    case GameManager.SceneState.WhaitingForPrize:
                        playPushSound = false;

                        UserInterface.Push.active = false;

                        // Mirror of the NewRound latch: the first waiting frame swaps to the
                        // "game" music and clears Ready, so the swap happens once per round.
                        if (UserInterface.Ready.active == true)
                        {
                            Audio.PlayMusic("game");
                            UserInterface.Ready.active = false;                            
                        }
                        Object3dManager.potObject.active = true;
                        Object3dManager.trollObject.active = false;
                        
                        Object3dManager.ActivateGoldBars(false);

                        // someOnePressedFlash is consumed, not just read: one press gives one
                        // flash, even if it is seen in a later phase.
                        if (someOnePressedFlash == true)
                        {
                            EffectManager.WhiteFrame.alphaLevel = 1.0f;
                            EffectManager.WhiteFrame.active = true;

                            someOnePressedFlash = false;
                        }
                        break;
                    // KAS PRALOS PARODOM LAIMETA APDOVANOTA
                    case GameManager.SceneState.ShowingPrize:

                        if (someOnePressedFlash == true)
                        {
                            EffectManager.WhiteFrame.alphaLevel = 1.0f;
                            EffectManager.WhiteFrame.active = true;

                            someOnePressedFlash = false;
                        }

                        // Net effect is playPushSound = true for the whole prize phase; every
                        // other phase sets it back to false.
                        if (playPushSound == false)
                            playPushSound = true;

                        UserInterface.Push.active = true;

                        // trollOrGold 3, 4 or 5 counts as a gold result and 1 or 2 as a troll; any
                        // other value leaves the troll and the bars as they were, though the pot
                        // is still hidden below.
                        if (GlobalProperties.trollOrGold == 3 || GlobalProperties.trollOrGold == 4 || GlobalProperties.trollOrGold == 5)
                        { // TIK LAIMETU PADESIT
                            Object3dManager.ActivateGoldBars(true);
                            Object3dManager.trollObject.active = false;

                            // The pot is hidden at the end of this case, so it is still active
                            // only on the first ShowingPrize frame; that makes "goodMark" play
                            // once on entry.
                            if (Object3dManager.potObject.active == true)
                                Audio.PlayMusic("goodMark");
                        }
                        else
                            if (GlobalProperties.trollOrGold == 2 || GlobalProperties.trollOrGold == 1)
                            {
                                Object3dManager.trollObject.active = true;
                                Object3dManager.ActivateGoldBars(false);

                                    // Same first-frame test as the gold branch, so "badMark" also
                                    // plays once.
                                    if (Object3dManager.potObject.active == true)
                                        Audio.PlayMusic("badMark");
                            }
                        // Hiding the pot must come after the sound checks above; moving it earlier
                        // would stop both mark sounds from ever playing.
                        Object3dManager.potObject.active = false;
                        break;
                    // TIKRINAM KO YRA VERTAS LAIMEJIMO IR KIEK KAS DABAR TURI
                    case GameManager.SceneState.CheckingForWinner:

                        if (someOnePressedFlash == true)
                        {
                            EffectManager.WhiteFrame.alphaLevel = 1.0f;
                            EffectManager.WhiteFrame.active = true;

                            someOnePressedFlash = false;
                        }

                        newRoundEffect = true;

                        // Push is still active only on the first frame after ShowingPrize, so the
                        // hit sound matching the result plays once and Push is then switched off.
                        if (UserInterface.Push.active == true)
                        {
                            if (GlobalProperties.trollOrGold == 3 || GlobalProperties.trollOrGold == 4 || GlobalProperties.trollOrGold == 5)
                            { // TIK LAIMETU PADESIT                            
                                Audio.PlayMusic("goodHit");                                
                            }
                            else
                                if (GlobalProperties.trollOrGold == 2 || GlobalProperties.trollOrGold == 1)
                                {                                    
                                    Audio.PlayMusic("badHit");                                    
                                }

                            UserInterface.Push.active = false;
                        }

                        // giveGoldSound is set by the gold-bar timer further down, so the chime
                        // plays on the next frame's pass through this case; clearing it gives one
                        // chime per timer tick that moved a bar.
                        if (giveGoldSound == 1)
                        {
                            Audio.playSoundEffect("goldSound");
                            giveGoldSound = 0;
                        }

                        break;
                    case GameManager.SceneState.gameOver:
                        // Same chime as CheckingForWinner, so bars still filling after the game
                        // ends keep sounding.
                        if (giveGoldSound == 1)
                        {
                            Audio.playSoundEffect("goldSound");
                            giveGoldSound = 0;
                        }
                        showReaction = false;
                        newRoundEffect = true;
                        // turi laiko truputi paziureti ka laime
                        UserInterface.Push.active = false;

                        // The pot, troll, gold bars and Ready label are hidden on every gameOver
                        // frame, before the standings appear.
                        Object3dManager.potObject.active = false;
                        Object3dManager.trollObject.active = false;
                        Object3dManager.ActivateGoldBars(false);

                        UserInterface.Ready.active = false;

                        // timeToShowWinner goes up once per gold tick (a bit over 500 ms), so the
                        // standings appear on the fourth tick: counter 0 → 1 → 2 → 3 → 4, and 4 >
                        // 3 is the first true test, roughly two seconds after the count last
                        // restarted.
                        if (timeToShowWinner > 3)
                        {
                            if (recordGamer != null)
                                GlobalProperties.checkRecordNoPrint(fastestReaction, recordGamer.ToString());

                            // Winner.active latches the "winner" sound so it plays once, while the
                            // other place labels are simply kept on.
                            if (UserInterface.Winner.active == false)
                            {
                                Audio.playOnce("winner");
                                UserInterface.Winner.active = true;                                
                            }

                            UserInterface.Second.active = true;
                            UserInterface.Third.active = true;

                            UserInterface.Fourth.active = true;

                            // All sixteen slots are zeroed on every frame before the player
                            // placements below are written. A slot that no player fills therefore
                            // stays at the origin, and a player whose position is outside 1–4 gets
                            // no label.
                            UserInterface.Winner.worldLocation = Vector2.Zero;
                            UserInterface.Second.worldLocation = Vector2.Zero;
                            UserInterface.Third.worldLocation = Vector2.Zero;
                            UserInterface.Fourth.worldLocation = Vector2.Zero;

                            UserInterface.Winner.worldLocation2 = Vector2.Zero;
                            UserInterface.Second.worldLocation2 = Vector2.Zero;
                            UserInterface.Third.worldLocation2 = Vector2.Zero;
                            UserInterface.Fourth.worldLocation2 = Vector2.Zero;

                            UserInterface.Winner.worldLocation3 = Vector2.Zero;
                            UserInterface.Second.worldLocation3 = Vector2.Zero;
                            UserInterface.Third.worldLocation3 = Vector2.Zero;
                            UserInterface.Fourth.worldLocation3 = Vector2.Zero;

                            UserInterface.Winner.worldLocation4 = Vector2.Zero;
                            UserInterface.Second.worldLocation4 = Vector2.Zero;
                            UserInterface.Third.worldLocation4 = Vector2.Zero;
                            UserInterface.Fourth.worldLocation4 = Vector2.Zero;

                            // Player n always writes slot n (worldLocation for player 1,
                            // worldLocation2 for player 2, and so on) of the label for their
                            // finishing place. Example: player1GOPosition 2 puts
                            // Second.worldLocation at 20% width and 20% height.
                            if (GlobalProperties.player1GOPosition == 1)
                                UserInterface.Winner.worldLocation = new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false));
                            else
                                if (GlobalProperties.player1GOPosition == 2)
                                    UserInterface.Second.worldLocation = new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false));
                                else
                                    if (GlobalProperties.player1GOPosition == 3)
                                        UserInterface.Third.worldLocation = new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false));
                                    else
                                        if (GlobalProperties.player1GOPosition == 4)
                                            UserInterface.Fourth.worldLocation = new Vector2(GlobalProperties.getOneWidthPercentage(20), GlobalProperties.getOneHeightPercentage(20, false));

                            // Player 2 uses slot 2 at 40% width; if players 1 and 2 tie at place
                            // 1, Winner gets both worldLocation and worldLocation2 filled.
                            if (GlobalProperties.player2GOPosition == 1)
                                UserInterface.Winner.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false));
                            else
                                if (GlobalProperties.player2GOPosition == 2)
                                    UserInterface.Second.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false));
                                else
                                    if (GlobalProperties.player2GOPosition == 3)
                                        UserInterface.Third.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false));
                                    else
                                        if (GlobalProperties.player2GOPosition == 4)
                                            UserInterface.Fourth.worldLocation2 = new Vector2(GlobalProperties.getOneWidthPercentage(40), GlobalProperties.getOneHeightPercentage(20, false));

                            // Player 3 uses slot 3 at 60% width, at the same 20% height.
                            if (GlobalProperties.player3GOPosition == 1)
                                UserInterface.Winner.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false));
                            else
                                if (GlobalProperties.player3GOPosition == 2)
                                    UserInterface.Second.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false));
                                else
                                    if (GlobalProperties.player3GOPosition == 3)
                                        UserInterface.Third.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false));
                                    else
                                        if (GlobalProperties.player3GOPosition == 4)
                                            UserInterface.Fourth.worldLocation3 = new Vector2(GlobalProperties.getOneWidthPercentage(60), GlobalProperties.getOneHeightPercentage(20, false));

                            // Player 4 uses slot 4 at 80% width, so the four columns are spaced
                            // evenly across the screen.
                            if (GlobalProperties.player4GOPosition == 1)
                                UserInterface.Winner.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false));
                            else
                                if (GlobalProperties.player4GOPosition == 2)
                                    UserInterface.Second.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false));
                                else
                                    if (GlobalProperties.player4GOPosition == 3)
                                        UserInterface.Third.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false));
                                    else
                                        if (GlobalProperties.player4GOPosition == 4)
                                            UserInterface.Fourth.worldLocation4 = new Vector2(GlobalProperties.getOneWidthPercentage(80), GlobalProperties.getOneHeightPercentage(20, false));

                        }
                        break;
                }
            }

            #region NET SESSION

            // Goes through every gamer in a session that is playing, reading their PlayerData from
            // the gamer's Tag.
            if (Initialized && (networkSession != null) && (networkSession.SessionState == NetworkSessionState.Playing))
            {
                foreach (NetworkGamer gamer in networkSession.AllGamers)
                {
                    PlayerData playerData = gamer.Tag as PlayerData;

                    if (playerData != null && playerData.PlayerObject != null)
                    {
                    }
                }
            }

            #endregion

            // The && group binds first: this runs either for a session that is playing or once
            // startTheGame is set.
            if ((Initialized && (networkSession != null) && (networkSession.SessionState == NetworkSessionState.Playing) ||
                GlobalProperties.startTheGame))
            {
                // Milliseconds pile up across frames until more than 500 have passed; the tick
                // work then runs and the total goes back to zero.
                goldDrawTime += GlobalProperties.gameTimeMilliseconds;
                if (goldDrawTime > 500)
                {
                    timeToShowWinner++;
                    // Each entry in playerList is read through PlayerObject without a null check,
                    // so every entry must have one. positionNr 1–4 picks Goldbar1–4 and
                    // player1Gold–player4Gold; other values are skipped.
                    foreach (PlayerData playerData in GlobalProperties.playerList)
                    {
                        if (playerData.PlayerObject.positionNr == 1)
                        {

                            // A bar that already shows the player's gold is left alone and does
                            // not set the chime.
                            if (true == (UserInterface.Goldbar1.filledValue == GlobalProperties.player1Gold))
                            {

                            }
                            else
                            {
                                // Gold is capped at 115 before the bar moves, so the bar never
                                // aims above that.
                                if (GlobalProperties.player1Gold > 115)
                                    GlobalProperties.player1Gold = 115;

                                // The bar climbs 15 per tick and is then clamped to the target.
                                // Example: filled 30, gold 50 gives 45, then 60 clamped to 50. If
                                // gold has dropped, for example filled 60 and gold 40, the step
                                // gives 75 and the clamp sets it straight to 40.
                                UserInterface.Goldbar1.filledValue += 15;


                                // A moving bar arms the chime unless the target is zero.
                                if (GlobalProperties.player1Gold != 0)
                                    giveGoldSound = 1;

                                if (UserInterface.Goldbar1.filledValue > GlobalProperties.player1Gold)
                                    UserInterface.Goldbar1.filledValue = GlobalProperties.player1Gold;
                            }

                        }
                        else
                            if (playerData.PlayerObject.positionNr == 2)
                            {

                                // Same step-and-clamp as slot 1, for position 2.
                                if (true == (UserInterface.Goldbar2.filledValue == GlobalProperties.player2Gold))
                                {

                                }
                                else
                                {
                                    if (GlobalProperties.player2Gold > 115)
                                        GlobalProperties.player2Gold = 115;

                                    UserInterface.Goldbar2.filledValue += 15;

                                    if (GlobalProperties.player2Gold != 0)
                                        giveGoldSound = 1;

                                    if (UserInterface.Goldbar2.filledValue > GlobalProperties.player2Gold)
                                        UserInterface.Goldbar2.filledValue = GlobalProperties.player2Gold;
                                }
                            }
                            else
                                if (playerData.PlayerObject.positionNr == 3)
                                {

                                    // Same step-and-clamp for position 3.
                                    if (true == (UserInterface.Goldbar3.filledValue == GlobalProperties.player3Gold))
                                    {

                                    }
                                    else
                                    {
                                        if (GlobalProperties.player3Gold > 115)
                                            GlobalProperties.player3Gold = 115;

                                        UserInterface.Goldbar3.filledValue += 15;

                                        if (GlobalProperties.player3Gold != 0)
                                            giveGoldSound = 1;

                                        if (UserInterface.Goldbar3.filledValue > GlobalProperties.player3Gold)
                                            UserInterface.Goldbar3.filledValue = GlobalProperties.player3Gold;
                                    }

                                }
                                else
                                    if (playerData.PlayerObject.positionNr == 4)
                                    {

                                        // Same step-and-clamp for position 4.
                                        if (true == (UserInterface.Goldbar4.filledValue == GlobalProperties.player4Gold))
                                        {

                                        }
                                        else
                                        {
                                            if (GlobalProperties.player4Gold > 115)
                                                GlobalProperties.player4Gold = 115;

                                            UserInterface.Goldbar4.filledValue += 15;

                                            if (GlobalProperties.player4Gold != 0)
                                                giveGoldSound = 1;

                                            if (UserInterface.Goldbar4.filledValue > GlobalProperties.player4Gold)
                                                UserInterface.Goldbar4.filledValue = GlobalProperties.player4Gold;
                                        }
                                    }
                    }


                    // Resetting to zero drops any overshoot past 500, so ticks come slightly more
                    // than 500 ms apart.
                    goldDrawTime = 0;
                }

                // Runs every frame, not just on ticks: a player's fail marker shows exactly while
                // their isOut value is above zero. Positions outside 1–4 have no marker.
                foreach (PlayerData playerData in GlobalProperties.playerList)
                {
                    if (playerData.PlayerObject.positionNr == 1)
                    {
                        if (playerData.PlayerObject.isOut > 0)
                            UserInterface.Fail1.active = true;
                        else
                            UserInterface.Fail1.active = false;
                    }
                    else
                        if (playerData.PlayerObject.positionNr == 2)
                        {
                            // Position 2 marker, using the same isOut rule.
                            if (playerData.PlayerObject.isOut > 0)
                                UserInterface.Fail2.active = true;
                            else
                                UserInterface.Fail2.active = false;
                        }
                        else
                            if (playerData.PlayerObject.positionNr == 3)
                            {
                                // Position 3 marker, using the same isOut rule.
                                if (playerData.PlayerObject.isOut > 0)
                                    UserInterface.Fail3.active = true;
                                else
                                    UserInterface.Fail3.active = false;
                            }
                            else
                                if (playerData.PlayerObject.positionNr == 4)
                                {
                                    // Position 4 marker, using the same isOut rule.
                                    if (playerData.PlayerObject.isOut > 0)
                                        UserInterface.Fail4.active = true;
                                    else
                                        UserInterface.Fail4.active = false;
                                }
                }


            }
        }

    }
}
