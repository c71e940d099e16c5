/*
 * Builds a scrollable, checkable list of a signed-in gamer's friends, lets the player move through
 * it and mark entries, and hands control back to the story-pick screen on cancel.
 * createFriendsList gets the friends, adds each one through addEntriesToList, which stacks entries
 * by storing a growing extraPosition, and pre-checks friends already in
 * StoryPickScreen.chosenFriends. It then activates this screen and routes input to it. Up and down
 * moves change selectedEntry and shift listPosition, and UpdateMenuEntryLocations adds
 * listPosition to each entry's extraPosition so the list scrolls. If GetFriends fails for lack of
 * privileges, a message box offers sign-in through handlers that detach themselves once used.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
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
    class ChooseFriendsScreen : MenuScreen
    {
		/// <summary>
		/// Holds the friends of the last signed-in gamer whose GetFriends call succeeded; Update
		/// also passes it as the recipient list to ShowComposeMessage.
		/// </summary>
		private FriendCollection friendCollection;
        public bool hasFocus = true;
        public bool isActive = true;
        public bool allchecked = false;
        public string story = "";


        public bool gameOwned;
        private PlayerIndex sendBitsIndex;
        public bool sendBitsAndPieces;
        public int bitsLeft;

        /// <summary>
        /// Vertical scroll offset added to every entry's extraPosition; it is 0 after a rebuild,
        /// grows on scrolling up and shrinks on scrolling down.
        /// </summary>
        public float listPosition;
        public List<MenuEntry> menuEntriesPosList = new List<MenuEntry>();
        public MenuEntry tempEntry;
        
        
        public SpriteSheet spriteSheetG;
        public int checkedIndex;
        public int checkBoxIndex;
        public int checkBoxSelectedIndex;


        public ChooseFriendsScreen(string name, ContentManager content): base(name)
        {
            this.name = name;
        }

		public void createFriendsList()
		{
            // Clearing the entries and resetting the scroll first makes addEntriesToList lay the
            // new list out from the top again.
            menuEntries.Clear();
            listPosition = 0;
			// Each successful GetFriends call replaces friendCollection, so with two signed-in
			// gamers only the later gamer's friends are listed.
			foreach (SignedInGamer signedInGamer in Gamer.SignedInGamers)
			{
				try
				{
					friendCollection = signedInGamer.GetFriends();
				}
				catch (GamerPrivilegeException)
				{   
					// Covers this screen and gives input to the message box; ConfirmLogin and
					// CancelMBox each detach both handlers, so repeated failures do not stack
					// subscriptions.
					covered = true;
					ScreenControl.setInputDistinct("messageBoxScreen");
                    ScreenControl.MessageBox.setMessage(Resources.ErrorNoLiveAccount, true);
                    ScreenControl.MessageBox.Accepted += this.ConfirmLogin;
                    EffectManager.activateCoveredEffect();
                    ScreenControl.MessageBox.Cancelled += this.CancelMBox;
                    ScreenControl.MessageBox.Activate();
				}

			}

			// If every gamer threw, or none is signed in, friendCollection is still null here and
			// no friend is listed.
			if (friendCollection != null)
			foreach (FriendGamer friend in friendCollection)
			{
				// Each entry keeps its FriendGamer, whose Gamertag the matching loop below
				// compares.
				addEntriesToList(new MenuEntry(friend.Gamertag, true, true, friend, 2));

			}

            // An entry is checked when its gamertag equals that of any gamer already in
            // chosenFriends; other entries keep the state the MenuEntry constructor gave them.
            foreach (MenuEntry pEntry in menuEntries)
            {
                foreach (Gamer gamer in ScreenControl.StoryPickScreen.chosenFriends)
                {

                    if (pEntry.friendGamer.Gamertag == gamer.Gamertag)
                    {
                        pEntry.isChecked = true;
                    }
                }
            }
			

            // Activation and input routing come after the entries are built and checked, so the
            // screen starts with a complete list.
            ScreenControl.ChooseFriendsScreen.Activate();
            ScreenControl.setInputDistinct("chooseFriendsScreen");

		}

        public void Initialize()
        {

        }

        void addEntriesToList(MenuEntry menuEntry)
        {
            
            // The first entry sits 20% of the screen height plus twice its own height from the
            // top, and each later entry sits twice its height below the previous one. For example,
            // with a 20% offset of 144 and an entry height of 30, the entries land at 204, 264 and
            // 324.
            if (menuEntries.Count == 0)
            {
                menuEntry.extraPosition = GlobalProperties.getOneHeightPercentage(20, true) + menuEntry.GetHeight(this) * 2f;
            }
            else
            {
                menuEntry.extraPosition = menuEntries[menuEntries.Count - 1].extraPosition + menuEntry.GetHeight(this) * 2f;
            }

            // All entries share one x position, 12% of the screen width left of the friends frame.
            menuEntry.PositionX = Menu.FriendsFrame.uISpriteObjectBase.worldLocation.X - GlobalProperties.getOneWidthPercentage(12);

            
            // Selecting an entry toggles its check mark through FriendEntrySelected, which
            // acts on selectedEntry rather than the sender.
            menuEntry.Selected += FriendEntrySelected;
            menuEntries.Add(menuEntry);
        }


        /// <summary>
        /// Input is ignored while the Guide is open and until activeForThisLong reaches
        /// receiveInput, which keeps the button press that opened the screen from acting on it.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            if (Guide.IsVisible)
                return;
            if (activeForThisLong < receiveInput)
                return;
            
                handleSinglePlayerInput(input);
           
        }

        /// <summary>
        /// The loop runs once per entry in playerList, but every check reads ControllingPlayer;
        /// stopp keeps a move, select or toggle from being handled again in later passes of the
        /// same frame.
        /// </summary>
        void handleSinglePlayerInput(InputState input)
        {
            bool stopp = false;
            foreach (PlayerData pData in GlobalProperties.playerList)
            {

                PlayerIndex player = pData.PlayerObject.customPlayerIndex;
                if (!stopp)
                {
                    if (input.IsMenuUp(ControllingPlayer))
                    {
                        

                        // Pressing up on the first entry does nothing, and the return also skips
                        // the cancel check for this frame.
                        if (selectedEntry < 1)
                        {
                            return;
                        }

                        // The list scrolls only once the selection is past index 2. Moving down
                        // from 2 to 3 with an entry height of 30 subtracts 60 from listPosition,
                        // and moving back up from 3 to 2 adds the same 60.
                        if (selectedEntry >= 3)
                        {
                            listPosition += menuEntries[selectedEntry].GetHeight(this) * 2f;
                        }

                        selectedEntry--;
                        stopp = true;
                        if (selectedEntry < 0)
                            selectedEntry = menuEntries.Count - 1;
                        Audio.playSoundEffect("menuMove");
                    }
                    else if (input.IsMenuDown(ControllingPlayer))
                    {
                        // Pressing down on the last entry does nothing, and the return also skips
                        // the select, toggle and cancel checks for this frame.
                        if (selectedEntry == menuEntries.Count - 1)
                        {
                            return;
                        }
                        if (selectedEntry >= 2)
                        {
                            listPosition -= menuEntries[selectedEntry].GetHeight(this) * 2f;
                        }

                        selectedEntry++;
                        stopp = true;
                        if (selectedEntry >= menuEntries.Count)
                            selectedEntry = 0;
                        Audio.playSoundEffect("menuMove");
                    }


                    

                    // The out parameter overwrites player with the index that actually pressed
                    // select, and that index is passed to OnSelectEntry.
                    if (input.IsMenuSelect(ControllingPlayer, out player))
                    {
                        
                            stopp = true;
                            Audio.playSoundEffect("menuSelect");
                            OnSelectEntry(selectedEntry, player);
                    }

                    // Y pauses or resumes the sound effect instance in use, depending on its
                    // current state.
                    if (input.IsNewButtonPress(Buttons.Y, ControllingPlayer, out player))
                    {
                        stopp = true;
                        Audio.playSoundEffect("menuSelect");

						if (Audio.soundEffectInstanceInUse.State == Microsoft.Xna.Framework.Audio.SoundState.Paused)
						{
							Audio.soundEffectInstanceInUse.Resume();
						}
						else
							Audio.soundEffectInstanceInUse.Pause();
                    }

                    // X checks or unchecks every entry based only on the allchecked flag, not on
                    // the entries' current states. After single entries are toggled by hand, the
                    // first X press can therefore check all entries even when they are all already
                    // checked.
                    if (input.IsNewButtonPress(Buttons.X, ControllingPlayer, out player))
                    {
                        stopp = true;
                        Audio.playSoundEffect("menuSelect");
                        if (!allchecked)
                        {
                            foreach (MenuEntry menuEntry in menuEntries)
                            {
                                MenuEntry entry = menuEntry;
                                entry.isChecked = true;
                            }

                            allchecked = true;
                        }
                        else
                        {
                            foreach (MenuEntry menuEntry in menuEntries)
                            {
                                MenuEntry entry = menuEntry;
                                entry.isChecked = false;
                            }

                            allchecked = false;
                        }
                    }

                }
            }
            // Cancel is tested only when nothing else was handled this frame.
            if (stopp == false)
                stopp = safeExit(input);
        }




        /// <summary>
        /// Tests players One to Four in order, and the first one pressing cancel is passed to
        /// OnCancel; the out values are not read afterwards.
        /// </summary>
        public bool safeExit(InputState input)
        {
            PlayerIndex controllingPlayer1 = PlayerIndex.One;
            PlayerIndex controllingPlayer2 = PlayerIndex.Two;
            PlayerIndex controllingPlayer3 = PlayerIndex.Three;
            PlayerIndex controllingPlayer4 = PlayerIndex.Four;

            if (input.IsMenuCancel(PlayerIndex.One, out controllingPlayer1))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.One);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Two, out controllingPlayer2))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Two);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Three, out controllingPlayer3))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Three);
                return true;
            }
            else if (input.IsMenuCancel(PlayerIndex.Four, out controllingPlayer4))
            {
                Audio.playSoundEffect("menuSelect");
                OnCancel(PlayerIndex.Four);
                return true;
            }

            else return false;
        }




        public override void LoadContent(ContentManager content)
        {

            base.LoadContent(content);
        }

        
        /// <summary>
        /// Opens the marketplace for the gamer signed in at playerIndex.
        /// </summary>
        void ShowOffer(PlayerIndex playerIndex)
        {
            Guide.ShowMarketplace(Gamer.SignedInGamers[playerIndex].PlayerIndex);
        }

        /// <summary>
        /// Toggles the entry at selectedEntry, not the sender, so it relies on the selection still
        /// pointing at the entry that raised the event.
        /// </summary>
        void FriendEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            if (menuEntries[selectedEntry].isChecked)
                menuEntries[selectedEntry].isChecked = false;
            else menuEntries[selectedEntry].isChecked = true;
        }

        /// <summary>
        /// Passes the player who accepted to the sign-in screen, opens that screen for PlayerMatch
        /// sessions and waits for ProfileSignedIn. It then uncovers this screen and detaches both
        /// message box handlers.
        /// </summary>
        private void ConfirmLogin(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.ProfileSignInScreen.ControllingPlayer = e.PlayerIndex;
            ScreenControl.ProfileSignInScreen.specialActivation(NetworkSessionType.PlayerMatch, true);
            ScreenControl.ProfileSignInScreen.ProfileSignedIn += this.ProfileSignInEventOnline;
            EffectManager.deActivateCoveredEffect();
            this.covered = false;
            ScreenControl.MessageBox.Cancelled -= this.CancelMBox;
            ScreenControl.MessageBox.Accepted -= this.ConfirmLogin;
        }

        /// <summary>
        /// Declining sign-in uncovers the screen and sends input back to the story-pick screen.
        /// </summary>
        private void CancelMBox(object sender, PlayerIndexEventArgs e)
        {
            EffectManager.deActivateCoveredEffect();
            this.covered = false;
            ScreenControl.setInputDistinct("storyPickScreen");
            ScreenControl.MessageBox.Cancelled -= this.CancelMBox;
            ScreenControl.MessageBox.Accepted -= this.ConfirmLogin;

        }

        /// <summary>
        /// After a successful sign-in the story-pick screen gets both activity and input, and this
        /// handler detaches itself so a later sign-in does not trigger it again.
        /// </summary>
        private void ProfileSignInEventOnline(object sender, EventArgs e)
        {


            ScreenControl.setInputDistinct("storyPickScreen");
            ScreenControl.setActiveDistinct("storyPickScreen");
            ScreenControl.ProfileSignInScreen.ProfileSignedIn -= this.ProfileSignInEventOnline;

        }

        /// <summary>
        /// Performs the same steps as OnCancel.
        /// </summary>
        void BackMenuEntrySelected(object sender, PlayerIndexEventArgs e)
        {
            ScreenControl.StoryPickScreen.activeForThisLong = 0;
            ScreenControl.setActiveDistinct("storyPickScreen");
            ScreenControl.setInputDistinct("storyPickScreen");
            EffectManager.deActivateCoveredEffect();
            EffectManager.WhiteFrame.alphaLevel = 1;
            EffectManager.WhiteFrame.active = true;
        }


        /// <summary>
        /// Resets StoryPickScreen.activeForThisLong to 0, makes that screen active and gives it
        /// input, then removes the covered effect and shows the white frame at full alpha.
        /// </summary>
        protected override void OnCancel(PlayerIndex playerIndex)
        {
            ScreenControl.StoryPickScreen.activeForThisLong = 0;
            ScreenControl.setActiveDistinct("storyPickScreen");
            ScreenControl.setInputDistinct("storyPickScreen");
            
            EffectManager.deActivateCoveredEffect();
            EffectManager.WhiteFrame.alphaLevel = 1;
            EffectManager.WhiteFrame.active = true;
        }



        /// <summary>
        /// Updates the friends frame, the arrow and the story menu parts that sit behind this list.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            base.Update(gameTime);
            Menu.FriendsFrame.Update(gameTime);
            Menu.FriendArrow.Update(gameTime);
            Menu.Update(gameTime, "storyFrame");
            Menu.getMenuChoice("storyBkg").Update(gameTime);
            Menu.getMenuChoice("storyFrameArrows").Update(gameTime);

            // Setting these every frame keeps the story-pick screen from taking input while this
            // screen is updating.
            ScreenControl.StoryPickScreen.handleInput = false;
            ScreenControl.StoryPickScreen.activeForThisLong = 0;


            for (int i = 0; i < menuEntries.Count; i++)
            {
                if (menuEntries[i].currentlySelected == true)
                {
                }
            }

            // Input comes back on only when neither the Guide nor the message box is showing.
            if (!this.handleInput && !Guide.IsVisible && !ScreenControl.MessageBox.active)
            {
                this.handleInput = true;
            }

            // While sendBitsAndPieces is set, a compose message with fixed text goes to
            // friendCollection on each frame the Guide is hidden, until bitsLeft reaches 5;
            // starting from 0, that gives five messages.
            if (sendBitsAndPieces)
            {
                if (!Guide.IsVisible && bitsLeft < 5)
                {

                    story = "Husband asks his wife during dinner: 'I bet you will not be able to tell me something that will make me happy and angry at the same time!' \nHis wife thinks for a seconds and says: 'You have the biggest cock in the neighborhood' ";
                    Guide.ShowComposeMessage(sendBitsIndex, story, friendCollection);
                    bitsLeft++;
                }
            }
        }


        /// <summary>
        /// Updates the position where the MenuEntries are drawn.
        /// </summary>
        protected override void UpdateMenuEntryLocations()
        {
            // Only entries with textOrGraphics set move: with an extraPosition of 264 and a
            // listPosition of -60, PositionY becomes 204.
            for (int i = 0; i < menuEntries.Count; i++)
            {
                MenuEntry menuEntry = menuEntries[i];

                if (menuEntry.textOrGraphics)
                {
                    menuEntry.PositionY = menuEntry.extraPosition + listPosition;
                }
            }
        }

        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            
        }


        void ConfirmExitMessageBoxAccepted(object sender, PlayerIndexEventArgs e)
        {
            
        }

        

       
    }
}
