using Microsoft.Xna.Framework;

namespace Dice
{
    /// <summary>
    /// The multiplayer menu that the main menu, the session screens and the lobby return to. Its
    /// one entry, like cancel, goes back to the main menu.
    /// </summary>
    public class MultiplayerScreen : MenuScreen
    {
        MenuEntry Back = new MenuEntry("back", false);

        public MultiplayerScreen(string name)
            : base(name)
        {
            Back.Selected += OnCancel;
            MenuEntries.Add(Back);
        }

        protected override void OnCancel(PlayerIndex playerIndex)
        {
            base.OnCancel(playerIndex);
            ScreenControl.setActiveDistinct("mainMenuScreen");
            ScreenControl.setInputDistinct("mainMenuScreen");
        }
    }
}
