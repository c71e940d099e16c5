/*
 * Holds the data for one player around a PlayerObject built from a gamer profile, a content
 * manager, a non-player flag and a seat number. It exposes byte ship colour and variation
 * properties, plus Serialize and Deserialize methods that take XNA network packet readers and
 * writers.
 */
#region Using Statements
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;
#endregion

namespace Dice
{
    /// <summary>
    /// PlayerData is used to store the player-related data.
    /// </summary>
    public class PlayerData
    {
        #region Fields
        byte shipColor = 0;
        byte shipVariation = 0;

        PlayerObject playerObject = null;
        #endregion

        #region Properties
        public byte ShipColor
        {
            set { }
            get { return shipColor; }
        }

        public byte ShipVariation
        {
            set { }
            get { return shipVariation; }
        }

        public PlayerObject PlayerObject
        {
            get { return playerObject; }
            set
            {
                playerObject = value;

                if (playerObject != null)
                {
                }
            }
        }
        #endregion

        #region Initialize
        public PlayerData(Gamer gamer, ContentManager content, bool npc, int seatNumber)
        {
            // Assigns through the PlayerObject property rather than the field, so any logic in
            // that setter also runs for the initial object.
            this.PlayerObject = new PlayerObject(gamer, content, npc, seatNumber);
        }
        #endregion

        #region Update
        public void Deserialize(PacketReader packetReader)
        {
            // A null reader throws ArgumentNullException before anything is read.
            if (packetReader == null)
            {
                throw new ArgumentNullException("packetReader");
            }


        }

        public void Serialize(PacketWriter packetWriter)
        {
            // The writer follows the same null rule as the reader in Deserialize.
            if (packetWriter == null)
            {
                throw new ArgumentNullException("packetWriter");
            }

            
        }
        #endregion
    }
}
