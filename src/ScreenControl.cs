/*
 * Owns every game screen as a static field and steps them all as one list. Initialize loads the
 * fonts, builds each screen and loads its content. Update polls input once and passes it to the
 * active screens, and Draw renders the active ones. Screens are switched by the name each one
 * holds through setActive, setActiveDistinct, deActivate and setInputDistinct, so callers must
 * pass that exact string. LogoScreen is the only screen this class switches on at start.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;

namespace Dice
{
    static class ScreenControl
    {
        // one object for each screen, all derived from the basic GameScreen class
        public static GameScreen MainMenuScreen;
        public static StoryPickScreen StoryPickScreen;
        public static ChooseFriendsScreen ChooseFriendsScreen;
        public static MultiplayerScreen MultiplayerScreen;
        public static ProfileSignInScreen ProfileSignInScreen;
        public static LobbyScreen LobbyScreen;
        public static CreateOrFindSessionScreen CreateOrFindSessionScreen;
        public static JoinSessionScreen JoinSessionScreen;
        public static MessageBoxScreen MessageBox;
        public static NetworkErrorScreen NetworkErrorScreen;
        public static LoadingScreen LoadingScreen;
        public static NetworkBusyScreen NetworkBusyScreen;
        public static GameplayScreen GamePlayScreen;
        public static PauseMenuScreen PauseMenuScreen;
        public static PressStartScreen PressStartScreen;
        public static LogoScreen LogoScreen;
        public static SpriteBatch sharedSpriteBatch;
        public static SpriteFont font;
        public static SpriteFont introFont;
        public static SpriteFont friendsListFont;

        // all screens, updated and drawn in this order
        private static List<GameScreen> screenList = new List<GameScreen>();


        // input state shared by all screens
        static InputState input = new InputState();



        // Loads the fonts, creates every screen and loads its content
        public static void Initialize(ContentManager content)
        {
            font = content.Load<SpriteFont>("Fonts/AJ");
            introFont = content.Load<SpriteFont>("Fonts/introFont");
            friendsListFont = content.Load<SpriteFont>("Fonts/listFont");
            
            MainMenuScreen          = new MainMenuScreen("mainMenuScreen");
            PressStartScreen        = new PressStartScreen("pressStartScreen");
            StoryPickScreen         = new StoryPickScreen("storyPickScreen");
            ChooseFriendsScreen     = new ChooseFriendsScreen("chooseFriendsScreen", content);
            MultiplayerScreen       = new MultiplayerScreen("multiplayerScreen");
            ProfileSignInScreen     = new ProfileSignInScreen("profileSignInScreen");
            LobbyScreen             = new LobbyScreen("lobbyScreen");
            GamePlayScreen          = new GameplayScreen("gamePlayScreen");
            CreateOrFindSessionScreen = new CreateOrFindSessionScreen("createOrFindSessionScreen");
            JoinSessionScreen       = new JoinSessionScreen("joinSessionScreen");
            PauseMenuScreen         = new PauseMenuScreen("pauseMenuScreen");
            LoadingScreen           = new LoadingScreen("loadingScreen");
            NetworkBusyScreen       = new NetworkBusyScreen("networkBusyScreen");
            NetworkErrorScreen      = new NetworkErrorScreen("networkErrorScreen");
            MessageBox              = new MessageBoxScreen("messageBoxScreen");
            LogoScreen              = new LogoScreen("logoScreen");

            // The only screen switched on here, so it is the one updated, drawn and given input on
            // the first frame.
            LogoScreen.active       = true;
            LogoScreen.handleInput  = true;

            // The list starts with LogoScreen and ends with MessageBox, unlike the creation order
            // above. This means MessageBox is updated and drawn after every other active screen.
            screenList.Add(LogoScreen);
            screenList.Add(MainMenuScreen);
            screenList.Add(PressStartScreen);
            screenList.Add(StoryPickScreen);
            screenList.Add(ChooseFriendsScreen);
            screenList.Add(MultiplayerScreen);
            screenList.Add(ProfileSignInScreen);
            screenList.Add(LobbyScreen);
            screenList.Add(GamePlayScreen);
            screenList.Add(CreateOrFindSessionScreen);
            screenList.Add(JoinSessionScreen);
            screenList.Add(PauseMenuScreen);
            screenList.Add(LoadingScreen);
            screenList.Add(NetworkBusyScreen);
            screenList.Add(NetworkErrorScreen);
            screenList.Add(MessageBox);
            
            // LoadContent runs in list order with the shared content manager, after every screen
            // object already exists.
            foreach (GameScreen screen in screenList)
            {
                screen.LoadContent(content);
            }
        }

        public static void Update(GameTime gameTime)
        {
            
            // Input is polled once per frame before any screen runs, so every screen handling
            // input in this frame sees the same snapshot.
            input.Update();

            // Go through all the screens, and if they are active, call their respective 
            // update methods
            foreach(GameScreen screen in screenList)
            {
                // Inactive screens have activeForThisLong zeroed every frame, so that count starts
                // fresh each time a screen becomes active. For active screens, Update runs before
                // HandleInput.
                if (screen.active)
                {
                    screen.Update(gameTime);
                
                // pass the input on if the screen handles input
                    if (screen.handleInput)
                    screen.HandleInput(input);
                }
                else screen.activeForThisLong = 0;
            }

        }

        /// <summary>
        /// Gives input to every screen whose name equals the argument and takes it from all the
        /// others; an unknown name leaves no screen handling input. The active flags are not
        /// touched.
        /// </summary>
        public static void setInputDistinct(string name)
        {
            foreach (GameScreen screen in screenList)
            {
                if (screen.name == name)
                    screen.handleInput = true;
                else
                    screen.handleInput = false;
            }
        }


        /// <summary>
        /// Calls each screen's own DeActivate, unlike deActivate below, which only clears the flag.
        /// </summary>
        public static void DeActivateEverything()
        {
            foreach (GameScreen screen in screenList)
            {
                screen.DeActivate();
            }
        }

        public static void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Stored so screens can reach the current frame's batch through the static field.
            sharedSpriteBatch = spriteBatch;
            foreach (GameScreen screen in screenList)
            {
                if (screen.active)
                    screen.Draw(gameTime, sharedSpriteBatch);
            }
        }

        /// <summary>
        /// Activates the matching screens and deactivates every other one. An unknown name
        /// deactivates them all, leaving nothing to update or draw.
        /// </summary>
        public static void setActiveDistinct(string name)
        {
            foreach (GameScreen screen in screenList)
            {
                if (screen.name == name)
                    screen.Activate();
                else
                    screen.DeActivate();
            }
        }


        /// <summary>
        /// Activates the matching screens and leaves the rest as they were, so a screen late in the
        /// list, such as MessageBox, is drawn after the screens already showing.
        /// </summary>
        public static void setActive(string name)
        {
            foreach (GameScreen screen in screenList)
            {
                if (screen.name == name)
                    screen.Activate();
            }
        }

        /// <summary>
        /// Clears active directly without calling DeActivate, so that method's work is skipped. The
        /// screen stops being updated and drawn from the next pass.
        /// </summary>
        public static void deActivate(string name)
        {
            foreach (GameScreen screen in screenList)
            {
                if (screen.name == name)
                    screen.active = false;
            }
        }   
    }
}
