using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Net;
using System.Threading;
using Microsoft.Xna.Framework.Input;
using System;
using System.Diagnostics;
using Dice;



namespace Dice
{

    /// <summary>
    /// Screen shown between menus and a new round. When loading is slow it runs a worker thread
    /// that redraws the loading animation and pumps the network session until the main thread
    /// signals it to stop.
    /// </summary>
    class LoadingScreen : GameScreen
    {
        bool loadingIsSlow;
        bool otherScreensAreGone;
        string screenToLoadName;

        Thread backgroundThread;
        EventWaitHandle backgroundThreadExit;
        GraphicsDevice graphicsDevice;
        NetworkSession networkSession;
        IMessageDisplay messageDisplay;
        LoadingScreenHelper loadingScreenHelper;

        GameTime loadStartTime;
        TimeSpan loadAnimationTimer;

        public void setLoadingScreenHelper(LoadingScreenHelper loadingHelper)
        {
            this.loadingScreenHelper = loadingHelper;
        }
        /// <summary>
        /// Call before the screen is first updated. A slow load creates a fresh thread and exit
        /// event each time, and captures the graphics device, network session and message display
        /// from the game's services. Either service may come back null.
        /// </summary>
        public void setLoadingType(bool loadingIsSlow, string screenToLoadName)
        {
            this.loadingIsSlow = loadingIsSlow;
            this.screenToLoadName = screenToLoadName;


            // Half a second of fade-in, which Draw applies through TransitionAlpha on the text
            // colour.
            TransitionOnTime = TimeSpan.FromSeconds(0.5);


            // Kick off the loading thread if appropriate.
            if (loadingIsSlow)
            {
                backgroundThread = new Thread(BackgroundWorkerThread);
                backgroundThread.Name = "background thread";
                backgroundThreadExit = new ManualResetEvent(false);


                graphicsDevice = GlobalProperties.pawnGame.GraphicsDevice;

                IServiceProvider serviceProvider = GlobalProperties.pawnGame.Services;
                networkSession = (NetworkSession)serviceProvider.GetService(typeof(NetworkSession));
                messageDisplay = (IMessageDisplay)serviceProvider.GetService(typeof(IMessageDisplay));

            }
        }

        public LoadingScreen(string name)
        {
            this.name = name;
        }

        public void Load(bool loadingIsSlow, PlayerIndex? controllingPlayer,
                     params GameScreen[] screensToLoad)
        {

            // The loadingIsSlow argument is ignored and true is always passed, so a background
            // thread is created on every load. The name stays whatever was set before.
            setLoadingType(true, screenToLoadName);
            Activate();
        }




        /// <summary>
        /// Updates the loading screen.
        /// </summary>
        public override void Update(GameTime gameTime)
        {
            // Everything from here up to the otherScreensAreGone check runs on every frame while
            // the screen is up. The world is reset, and the state forced back to Menu/NewRound, on
            // each of those frames.
            base.Update(gameTime);
            Menu.Update(gameTime, "frameMp");
            Menu.Update(gameTime, "loadingBarEmpty");
            Menu.Update(gameTime, "loadingBarFilled");
            // The filled bar advances 5 per frame and wraps to 0 once it passes 115, so it cycles
            // in 24 frames (0, 5, ..., 115, 120 -> 0).
            Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue += 5;
            if (Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue > 115)
                Menu.getMenuChoice("loadingBarFilled").uISpriteObjectBase.filledValue = 0;
            WorldManager.world.active = false;
            WorldManager.world.newGame();
            GameManager.gameState = GameManager.GameState.Menu;
            GameManager.sceneState = GameManager.SceneState.NewRound;
            ScreenControl.setInputDistinct("gamePlayScreen");
            // Draw sets this only after activeForThisLong exceeds 60, so the switch to the next
            // screen happens a delay after activation rather than on the first update.
            if (otherScreensAreGone)
            {
                GameManager.gameState = GameManager.GameState.GameRunning;
                GameManager.sceneState = GameManager.SceneState.NewRound;
                if (backgroundThread != null)
                {
                    // Stored before Start so that GetGameTime on the worker builds its times from
                    // this frame's total game time.
                    loadStartTime = gameTime;

                    // Start up the background thread.
                    backgroundThread.Start();
                }

                // "world" gets special handling that resets and activates the gameplay screen with
                // the captured session. Any other name is handed to ScreenControl as a screen
                // name.
                if (screenToLoadName == "world")
                {
                    WorldManager.world.active = true;
                    ScreenControl.DeActivateEverything();
                    ScreenControl.GamePlayScreen.setGamePlayScreen(networkSession);
                    ScreenControl.setInputDistinct("gamePlayScreen");
                    ScreenControl.GamePlayScreen.Activate();
                    
                    GlobalProperties.newGame();
                }
                else
                    ScreenControl.setActiveDistinct(screenToLoadName);

                // Wait for the background thread to exit.
                if (backgroundThread != null)
                {
                    // The worker's WaitOne returns true on Set, which ends its loop. Join then
                    // blocks until its last draw and network update have finished.
                    backgroundThreadExit.Set();
                    backgroundThread.Join();
                    backgroundThreadExit.Close();
                }

                EffectManager.CoveredEffect.active = false;


                EffectManager.WhiteFrame.alphaLevel = 1f;
                EffectManager.WhiteFrame.active = true;
               

                Audio.PlayMusic("ready");
                // Loading may have taken a long time, so elapsed time is reset to keep the next
                // fixed-step frame from trying to catch up.
                GlobalProperties.pawnGame.ResetElapsedTime();
            }
        }



        /// <summary>
        /// Draws the loading screen.
        /// </summary>
        public override void Draw(GameTime gameTime, SpriteBatch spriteBatch)
        {
            

            // This also runs on the worker thread through DrawLoadAnimation, so the flag can be
            // set from either thread.
            if (activeForThisLong > 60)
                otherScreensAreGone = true;

            // The gameplay screen takes a while to load, so we display a loading
            // message while that is going on, but the menus load fast enough that
            // no transition message would be visible.
            if (loadingIsSlow)
            {


                SpriteFont font = ScreenControl.font;
                String text = "Laddar";

                Vector2 viewportSize = new Vector2(GlobalProperties.ScreenSize.X, GlobalProperties.ScreenSize.Y);
                Vector2 textSize = font.MeasureString(text);
                Vector2 textPosition = (viewportSize - textSize) / 2;

                Color color = Color.White * TransitionAlpha;

                // Update the animation timer.
                loadAnimationTimer += gameTime.ElapsedGameTime;
                // Five dots per second, cycling 0 to 9. At 1.3 s this gives 6 dots. The dotted
                // text is built but not drawn here.
                int visibleCharacters = (int)(loadAnimationTimer.TotalSeconds * 5) % 10;

                text += new string('.', visibleCharacters);

                EffectManager.CoveredEffect.targetColor = Color.Black;
                EffectManager.CoveredEffect.reverseFading = true;
                EffectManager.CoveredEffect.targetPower= 1f;

                if (!GlobalProperties.singlePlayer)
                {
                    // In multiplayer the cover starts fully opaque. In single player it keeps its
                    // current alpha.
                    EffectManager.CoveredEffect.alphaLevel = 1f;
                }
                EffectManager.CoveredEffect.active = true;



                Menu.Draw(spriteBatch, "frameMp");
                Menu.Draw(spriteBatch, "loadingBarEmpty");
                Menu.Draw(spriteBatch, "loadingBarFilled");


            }


        }


        /// <summary>
        /// Worker thread draws the loading screen animation while the main
        /// thread is busy loading the next screen.
        /// </summary>
        void BackgroundWorkerThread()
        {
            // Compute the loading thread's time relative to when the loading
            // screen had initially been loaded.
            long lastTime = Stopwatch.GetTimestamp();

            // Keep drawing until the main thread wants to exit.
            while (!backgroundThreadExit.WaitOne(1000 / 30))
            {
                GameTime time = GetGameTime(ref lastTime);

                DrawLoadAnimation(time, ScreenControl.sharedSpriteBatch);
                UpdateNetworkSession();


            }
        }




        /// <summary>
        /// Applies stopwatch elapsed time to the GameTime timescale.
        /// </summary>
        GameTime GetGameTime(ref long lastTime)
        {
            // The worker keeps its own clock because it runs outside the game loop and gets no
            // GameTime from XNA.
            long time = Stopwatch.GetTimestamp();
            long differenceInTicks = time - lastTime;

            // Advance the accumulated elapsed time.
            lastTime += differenceInTicks;

            // Convert from high resolution timer to GameTime.
            TimeSpan elapsed = TimeSpan.FromTicks(differenceInTicks * TimeSpan.TicksPerSecond /
                                                   Stopwatch.Frequency);

            // The total is only load start plus the latest interval, not the sum of all intervals.
            return new GameTime(loadStartTime.TotalGameTime + elapsed, elapsed);
        }




        /// <summary>
        /// Draws the loading screen while the background thread keeps loading.
        /// </summary>
        void DrawLoadAnimation(GameTime gameTime, SpriteBatch spriteBatch)
        {
            // Any exception is swallowed so a drawing failure cannot end the worker thread. Only
            // the device reference is cleared, and later iterations keep calling Draw.
            try
            {
                Draw(gameTime, spriteBatch);

                // Draw the messagebox.
                if (messageDisplay != null)
                {
                    messageDisplay.Update(gameTime);
                    messageDisplay.Draw(gameTime);
                }


            }
            catch
            {
                // If anything went wrong trying to draw the loading screen, abandon
                // our attempts. The screen we're transitioning to might just be about
                // to finish loading anyway.
                graphicsDevice = null;
            }
        }


        /// <summary>
        /// Updates the networking while the background thread keeps loading.
        /// </summary>
        void UpdateNetworkSession()
        {
            // Skipped once the session is null, either absent from the services or dropped after a
            // failure, or when it has ended.
            if ((networkSession == null) ||
                (networkSession.SessionState == NetworkSessionState.Ended))
                return;

            try
            {
                networkSession.Update();
            }
            catch
            {
                // If anything went wrong while updating the NetworkSession, just
                // abandon it and get out of multiplayer mode altogether.
                networkSession = null;
            }
        }

        public override void Activate()
        {
            // Only a fresh activation clears the flag. Re-activating an already active screen
            // keeps the current progress.
            if (!active)
                otherScreensAreGone = false;
            base.Activate();
        }
    }
}
