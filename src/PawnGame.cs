/*
 * Runs the game: the constructor sets up the graphics device manager and components, and
 * base.Initialize then calls LoadContent, which initializes the static managers through the shared
 * ContentManager. Each Update first handles saving and the trial timer, then steps input, menus,
 * world, screens, camera, effects and audio, and chooses between menu and in-game UI from
 * GameManager.gameState. Draw puts the effects, lobby sprites, the FPS text and the screen stack
 * inside one SpriteBatch Begin/End pair. Other classes reach this game and its timing through
 * GlobalProperties, which Update refreshes each frame.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Net;
using Microsoft.Xna.Framework.Storage;
using System.Threading;
using System.Xml.Serialization;
using EasyStorage;
using SpriteSheetRuntime;





namespace Dice
{
    /// <summary>
    /// This is the main type for your game
    /// </summary>
    public class PawnGame : Microsoft.Xna.Framework.Game
    {
        GraphicsDeviceManager graphics;
        SpriteBatch spriteBatch;
        DepthStencilState depthState;

        /// <summary>
        /// Counts Draw calls; it is raised once per frame drawn.
        /// </summary>
        int framesDrawn = 0;

        int screenHeight;
        int screenWidth;

        /// <summary>
        /// Set in Update as a tenth of the width and a seventh of the height; on a 1920x1080 back
        /// buffer that is 192 and 154 pixels.
        /// </summary>
        int heightSplit;
        int widthSplit;

        bool debugOn;
        bool showFPS;
        Thread backgroundThread;

        int frames = 0;
        /// <summary>
        /// drawText draws this string as it stands when showFPS is on.
        /// </summary>
        string strFps = "  ";

        /// <summary>
        /// Adds the elapsed milliseconds of every Update.
        /// </summary>
        float smallDelayTimer;

        float time;
        /// <summary>
        /// Milliseconds played, counted only while Guide.IsTrialMode is true.
        /// </summary>
        float trialTimer;
        public Vector3 levelColor = new Vector3(0.3f);

        public Vector3 position = new Vector3(32.5f, 0, 1);
        public Vector3 avatar1Position = new Vector3(0, .6f, 6);
        public Vector3 avatar2Position = new Vector3(0, .6f, 3);

        public Vector3 planePosition = new Vector3(5, -0.05f, 125);
        public Vector3 levelPosition = new Vector3(0, 0, 0);
        public Vector3 cameraLook = new Vector3(0, 0, 0);
        SpriteSheet uISheet;


        /// <summary>
        /// Matrix.CreateRotationY reads this value in radians when Update builds the world matrix.
        /// </summary>
        float rotate = 135;
        float scale = 1.0f;
        /// <summary>
        /// Initialize sets this to back buffer width divided by 1920, so a 1280-wide display gives
        /// about 0.667. It scales the FPS text.
        /// </summary>
        float globalScale = 1.0f;

        Matrix world;
        Matrix view;
        Viewport viewPort;

 
        SpriteFont newFont;

        Random randomTime;
        TimeSpan fpsTime;

        BlendState myBlendState = new BlendState();

        SpriteObject whiteScreenFade;
        Matrix worldTranslation = Matrix.Identity;
        Matrix worldRotation = Matrix.Identity;

        LoadingScreenHelper loadingScreenHelper;


        /// <summary>
        /// Components added here are initialized by base.Initialize and updated and drawn by
        /// base.Update and base.Draw.
        /// </summary>
        public PawnGame()
        {

            IsFixedTimeStep = true;
            graphics = new GraphicsDeviceManager(this);
            Content.RootDirectory = "Content";
            loadingScreenHelper = new LoadingScreenHelper(this);
            Components.Add(loadingScreenHelper);
            Components.Add(new MessageDisplayComponent(this));
            Components.Add(new GamerServicesComponent(this));
            // A handler on the static InviteAccepted event passes the event arguments on to
            // NetworkSessionComponent.
            NetworkSession.InviteAccepted += (sender, e) => NetworkSessionComponent.InviteAccepted(e);

            view = Matrix.CreateLookAt(position, cameraLook, Vector3.Up);
            scale = 1.0f;
            world = world * Matrix.CreateScale(scale) * Matrix.CreateTranslation(position);



            // The back buffer copies the desktop's current display mode, so a 1920x1080 desktop
            // gives a 1920x1080 full-screen buffer.
            graphics.PreferredBackBufferWidth = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Width;
            graphics.PreferredBackBufferHeight = GraphicsAdapter.DefaultAdapter.CurrentDisplayMode.Height;
            graphics.IsFullScreen = true;


        }



        /// <summary>
        /// Allows the game to perform any initialization it needs to before starting to run.
        /// This is where it can query for any required services and load any non-graphic
        /// related content.  Calling base.Initialize will enumerate through any components
        /// and initialize them as well.
        /// </summary>
        protected override void Initialize()
        {
            showFPS = true;
            debugOn = false;
            // The divisor is a float, so the result keeps its fraction and is not truncated to 0.
            globalScale = graphics.PreferredBackBufferWidth/1920f;
            randomTime = new Random();
            // This viewport is read before base.Initialize runs LoadContent, where
            // Camera.Initialize receives it.
            viewPort = graphics.GraphicsDevice.Viewport;
            base.Initialize();
        }

        /// <summary>
        /// LoadContent will be called once per game and is the place to load
        /// all of your content.
        /// </summary>
        protected override void LoadContent()
        {
            UserInput.Initialize();


            world = Matrix.Identity;



            LoadStuff.initialize(Content);
            Fonts.LoadContent(Content);

            GlobalSave.Initialize();
            // GlobalProperties gets the screen size both as a Vector2 and as separate width and
            // height, plus the ContentManager and this game.
            GlobalProperties.Initialize(new Vector2(graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight)
                , graphics.PreferredBackBufferWidth, graphics.PreferredBackBufferHeight, Content, this);

            GlobalProperties.setGameObject(this);

            Menu.Initialize(Content);
            UserInterface.Initialize(Content);
            EffectManager.Initialize(Content);

            

            Audio.Initialize(Content);
            GameManager.Initialize(this);
            ScreenControl.Initialize(Content);
            WorldManager.Initialize(Content);
            // After initialization the camera start position, position change and target are
            // overwritten with fixed values.
            Camera.Initialize(this, new Vector3(1, 1, 1), Vector3.Zero, Vector3.Up, viewPort);
            Camera.setCameraStartPosition(0, 0, 0);
            Camera.cameraPositionChange = new Vector3(-2, -3, 46.5f);
            Camera.cameraTarget = new Vector3(0, -2.2f, -12.2f);

            Audio.PlayMusic("menuSong");
            spriteBatch = new SpriteBatch(GraphicsDevice);



            Object3dManager.Initialize(Content);
            myBlendState.ColorSourceBlend = Blend.SourceAlpha;
            myBlendState.ColorDestinationBlend = Blend.Zero;
            myBlendState.ColorBlendFunction = BlendFunction.Add;

            myBlendState.AlphaSourceBlend = Blend.SourceAlpha;
            myBlendState.AlphaDestinationBlend = Blend.Zero;
            myBlendState.AlphaBlendFunction = BlendFunction.Add;
            myBlendState = BlendState.Opaque;
            // Drawing starts with opaque blending. drawModels switches the device to AlphaBlend
            // after drawing models.
            GraphicsDevice.BlendState = myBlendState;

           
           


            newFont = Content.Load<SpriteFont>("Fonts/AJ");
            uISheet = Content.Load<SpriteSheet>("ui\\uISheet1");

            // Two players are created, and the last constructor argument matches the numbers of
            // the two seats added below. Both start under bot control.
            GlobalProperties.playerList.Add(new PlayerData(null, Content, false, 1));
            GlobalProperties.playerList.Add(new PlayerData(null,Content,false, 4));

            GlobalProperties.playerList[0].PlayerObject.initiateBot();
            GlobalProperties.playerList[1].PlayerObject.initiateBot();
           

            GlobalProperties.seatList.Add(new Seat(1));
            GlobalProperties.seatList.Add(new Seat(4));

        }

        /// <summary>
        /// UnloadContent will be called once per game and is the place to unload
        /// all content.
        /// </summary>
        protected override void UnloadContent()
        {
        }

       

        private void UpdateWorkerThread()
        {
            while (true)
            {

                GlobalSave.Update(GlobalProperties.sharedGameTime);



            }
        }

        /// <summary>
        /// Allows the game to run logic such as updating the world,
        /// checking for collisions, gathering input, and playing audio.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Update(GameTime gameTime)
        {
            // GlobalSave.Update reads sharedGameTime before it is reassigned later in this method.
            // It therefore gets the GameTime from the previous frame.
            GlobalSave.Update(GlobalProperties.sharedGameTime);
            //hur länge manuell spelat i trial mode
            if (Guide.IsTrialMode)
                trialTimer += gameTime.ElapsedGameTime.Milliseconds;

            // The limit of 300000 milliseconds is five minutes of trial play.
            if(trialTimer >300000)
            {
                GlobalProperties.trialTimeUp = true;
            }

            // The flag is cleared once the game is no longer in trial mode.
            if (GlobalProperties.trialTimeUp && !Guide.IsTrialMode)
                GlobalProperties.trialTimeUp = false;

            // Passes the current record gamer tag and record holder to the save data on every
            // frame.
            GlobalSave.updateSaveData(GlobalProperties.currentRecordGamerTag, GlobalProperties.recordHolder);

            inputV2.Update();
           

            UserInput.Update(gameTime);


          
            Menu.LeftBumper.Update(gameTime);
            Menu.RightBumper.Update(gameTime);
            Menu.UpdateDices(gameTime);
            Menu.Thumbstick.Update(gameTime);

            Menu.Candle.Update(gameTime);
            Menu.Bkg1.Update(gameTime);
            Menu.Bkg2.Update(gameTime);   

            // Sets the game object again on every frame, as LoadContent did.
            GlobalProperties.setGameObject(this);
            
            WorldManager.Update(gameTime);



            ScreenControl.Update(gameTime);


            smallDelayTimer += gameTime.ElapsedGameTime.Milliseconds;


            GlobalProperties.UpdateVibration(gameTime);
            Camera.Update(gameTime);
            // Elapsed milliseconds and the full GameTime are published so that code without a
            // GameTime parameter can read them.
            GlobalProperties.gameTimeMilliseconds = gameTime.ElapsedGameTime.Milliseconds;
            GlobalProperties.sharedGameTime = gameTime;
            time += (float)gameTime.ElapsedGameTime.TotalSeconds;

            
            Object3dManager.Update(gameTime);
          

            Menu.Update(gameTime, "messagebackground");
            Menu.Update(gameTime, "highscore");
            Menu.Update(gameTime, "aButton");
            Menu.Update(gameTime, "bButton");
            Menu.Update(gameTime, "pawnLogo");
            screenWidth = graphics.PreferredBackBufferWidth;
            screenHeight = graphics.PreferredBackBufferHeight;

            // Both are integer divisions, so any remainder is dropped.
            widthSplit = screenWidth / 10;
            heightSplit = screenHeight / 7;
            TimeSpan delta = gameTime.ElapsedGameTime;

            // The matrices are applied in order: scale first, then rotation about Y, then
            // translation to position.
            world = Matrix.Identity * Matrix.CreateScale(scale) * Matrix.CreateRotationY(rotate) * Matrix.CreateTranslation(position);

            Audio.Update(gameTime);
            EffectManager.Update(gameTime);

            // In Menu state the pot, gold bars and troll are hidden each frame, and the UI is
            // hidden. In GameRunning the showUI flag makes ShowUI run only on the first frame
            // after a change, while UserInterface.Update runs on every frame.
            switch (GameManager.gameState)
            {
                case GameManager.GameState.Menu:
                    Object3dManager.potObject.active = false;
                    Object3dManager.ActivateGoldBars(false);
                    Object3dManager.trollObject.active = false;

                    // Lobby sprites are updated only while the lobby flag is set.
                    if (GlobalProperties.lobby)
                        UserInterface.UpdateLobbySprites(gameTime);
                    UserInterface.HideUI();
                    GlobalProperties.showUI = false;
                    break;
                case GameManager.GameState.GameRunning:
                    if (!GlobalProperties.showUI)
                    {
                        UserInterface.ShowUI();
                        GlobalProperties.showUI = true;
                    }
                    UserInterface.Update(gameTime);
                    break;
            }

           
            // Updates the added components, such as the loading-screen helper and the message
            // display.
            base.Update(gameTime);
        }

        /// <summary>
        /// This is called when the game should draw itself.
        /// </summary>
        /// <param name="gameTime">Provides a snapshot of timing values.</param>
        protected override void Draw(GameTime gameTime)
        {
                this.GraphicsDevice.Clear(Color.Black);
                
                framesDrawn++;
                // SpriteBatch's default deferred mode draws sprites in the order of the calls, so
                // later draws in this method appear above earlier ones.
                spriteBatch.Begin();

                EffectManager.Draw(spriteBatch);
                switch (GameManager.gameState)
                {
                    case GameManager.GameState.Menu:
                        // Lobby sprites are drawn only in multiplayer and only once lobbySpritesOk
                        // is set.
                        if (GlobalProperties.lobbySpritesOk && !GlobalProperties.singlePlayer)
                            UserInterface.DrawLobbySprites(spriteBatch);
                        break;
                    case GameManager.GameState.GameRunning:
                        break;
                }

                
                drawSprites(gameTime);

               
                drawText();


                ScreenControl.Draw(gameTime, spriteBatch);
                spriteBatch.End();
                // Drawable components draw after this method's sprite batch has ended.
                base.Draw(gameTime);
                
             
            
        }



        public void drawText()
        {

              if (showFPS)
              {

                  // The same text is drawn twice, black at y 50 and then white at y 45, which
                  // leaves a 5-pixel shadow below it. The x position is four fifths of the width,
                  // for example 1536 on a 1920-wide screen.
                  spriteBatch.DrawString(newFont, strFps, new Vector2(graphics.PreferredBackBufferWidth-
                          graphics.PreferredBackBufferWidth/5, 50), Color.Black, 0,
                          new Vector2(0, 0), globalScale*GlobalProperties.getSize(), SpriteEffects.None, 0);
                  spriteBatch.DrawString(newFont,strFps, new Vector2(graphics.PreferredBackBufferWidth-
                     graphics.PreferredBackBufferWidth/5, 45), Color.White, 0,
                         new Vector2(0, 0), globalScale*GlobalProperties.getSize(), SpriteEffects.None, 0);
              }

        }
        

        public void drawSprites(GameTime gameTime)
        {
            // Replaces the value that Update built up with the total seconds since the game
            // started.
            time = (float)gameTime.TotalGameTime.TotalSeconds;
            
        }
        public void drawAvatars()
        {
        }


        private static readonly string[] preloadAssets =
        {
            "gradient",
            "cat",
            "chat_ready",
            "chat_able",
            "chat_talking",
            "chat_mute"

        };

      

        public void drawModels(SpriteBatch spriteBatch)
        {
            // The default depth-stencil state turns depth testing back on for the 3D models after
            // sprite drawing.
            GraphicsDevice.DepthStencilState = DepthStencilState.Default;
            
            Object3dManager.Draw(spriteBatch);
           
            GraphicsDevice.BlendState = BlendState.AlphaBlend;
        }






    }

}
