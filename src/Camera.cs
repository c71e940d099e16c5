/*
 * Holds one static camera shared by the whole game. Initialize builds the projection and the
 * starting targets, setPosition eases a tracked position toward a clamped goal and applies screen
 * shake, and Update rebuilds the view each frame. The eye of the view comes from
 * cameraPositionChange through cameraWorld, while the point looked at is cameraPosition plus
 * cameraTarget. So setPosition moves where the camera looks, and the level-editor controls in
 * Update move the eye. ZoomOut, NewGame and the public bottom and quizDist fields change the
 * limits setPosition applies.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Audio;

namespace Dice
{
    /// <summary>
    /// Camera class.
    /// </summary>
    public abstract class Camera
    {
        #region Fields
        // Camera
        public static Vector3 wantedCameraPosition, cameraFightPosition, cameraDirection;
        public static Vector3 cameraUp, cameraRotation, cameraTarget, fightTarget, p1Target, p2Target;
        public static bool setCameraPositionManual;
        public static bool debugOn;

        // Shake
        public static Vector3 shakeDir = new Vector3(0);
        /// <summary>
        /// Near and far planes passed to the perspective projection in Initialize; anything closer
        /// than 1 unit or farther than 10000 units is clipped.
        /// </summary>
        private static int nearClippingDistance = 1;
        private static int farClippingDistance = 10000;
        /// <summary>
        /// Counts setPosition calls while a shake runs; the shake ends once the count passes 60.
        /// </summary>
        private static int shakeTimer = 0;
        private static int zoomOutTimer = 0;
        /// <summary>
        /// Length of a zoom-out in milliseconds, compared with zoomOutTimer in Update.
        /// </summary>
        private static float zoomOutTime = 4000;
        /// <summary>
        /// Becomes the translation of cameraWorld and so the eye point of the view; the
        /// level-editor controls move it.
        /// </summary>
        public static Vector3 cameraPositionChange = Vector3.Zero;
        private static float speed;

        // Matrices
        private static Matrix cameraWorld;
        private static bool cameraSteeringOn;
        private static float angle;

        // Menu input handling
        private static float menuInputTimer = 0f;
        /// <summary>
        /// Rotation angles in radians fed into cameraWorld. This class never changes them, and they
        /// do not affect the translation of cameraWorld, which is the only part CreateLookAt reads.
        /// </summary>
        private static float cameraRotationX = 1;
        private static float cameraRotationY = 1;
        private static float cameraRotationZ = 1;
        private static float rightStickX, rightStickY, leftStickX, leftStickY;
        private static Vector2 rightStick, leftStick;
        private static KeyboardState keyboardState;
        private static GamePadState gamePadState;

        // Camera position
        public static float bottom = 0, quizDist = 0, maxZ = 200;
        private static float minY = 0;
        /// <summary>
        /// Horizontal limits for setPosition: x plus or minus half of z must stay inside them.
        /// </summary>
        private static float minX = -120;
        private static float maxX = 120;
        private static float cameraScale = 1;
        public static bool shaking = false, shakingLittle = false, zoomOut = false;
        private static Random random = new Random();
        #endregion

        #region Properties
        public static Vector3 cameraPosition { get; set; }
        public static Matrix view { get; set; }
        public static Matrix projection { get; set; }
        #endregion

        #region Initialization


        /// <summary>
        /// Initializes the camera.
        /// </summary>
        public static void Initialize(Game game, Vector3 pos, Vector3 target, Vector3 up,
            Viewport viewPort)
        {
            // Initializes camera properties
            cameraPosition = pos;
            cameraDirection = target - pos;
            cameraDirection.Normalize();
            cameraUp = up;
            // Runs before the first Update has built cameraWorld, so until then the eye is the
            // translation of the default all-zero matrix.
            CreateLookAt();
            cameraSteeringOn = false;
            wantedCameraPosition = new Vector3(0, 0, 0);
            speed = 0.5f;
            cameraPositionChange = cameraPosition;
            // Replaces the assignment just above, so the editor eye always starts at (10, 1, 135),
            // whatever pos was.
            cameraPositionChange = new Vector3(10, 1, 135);
            cameraFightPosition = new Vector3(10, 1, 135);
            // Create the projection matrix using a 45 degrees field of view, aspect ratio of the
            // viewport, the camera's near and far clipping planes
            projection = Matrix.CreatePerspectiveFieldOfView(
                MathHelper.PiOver4,
                GlobalProperties.getScreenWidth() / GlobalProperties.getScreenHeight(),
                nearClippingDistance, farClippingDistance);

            // Offset added to cameraPosition in CreateLookAt to give the point looked at.
            cameraTarget = new Vector3(10, 20, 0);
            fightTarget = new Vector3(10, 20, 0);

        }

        #endregion


        #region Update

        // Public method to move the camera to a new position
        public static void setPosition(float x, float y, float z)
        {
            // The clamping below only runs when steering is off; Update turns steering on only
            // while the level editor runs.
            if (!cameraSteeringOn)
            {
                // Trace for setPosition(0, 0, 130) with quizDist 0 and bottom 0: z becomes 80; x
                // stays 0 because 0 + 40 is within 120; z is then capped at 50; minY is 30 + 20 =
                // 50, so y becomes 50; the goal is (0, 50, 150).
                z = z - 50;
                if (z < 0) z = 0;

                if (z < quizDist) z = quizDist;

                // These limits use z before the cap of 50 below, so a large requested z narrows
                // the x range more than the final z would.
                if (x + (z * 0.5f) > maxX)
                    x = maxX - (z * 0.5f);

                if (x - (z * 0.5f) < minX)
                    x = minX + (z * 0.5f);

                // The cap only applies while quizDist is 0; during a zoom-out quizDist is 200, and
                // z is held at 200 or more.
                if (quizDist == 0 && z > 50) z = 50;

                minY = bottom + 30 + (z / 2.5f);
                if (y < minY) y = minY;

                wantedCameraPosition.X = x;
                wantedCameraPosition.Y = y;
                wantedCameraPosition.Z = z + 100;
                // Each call moves the camera 10 percent of the remaining distance to the goal, so
                // it eases in. The shake below is added after this step, so the next call eases
                // from the shaken position.
                cameraPosition = Vector3.Lerp(cameraPosition, wantedCameraPosition, 0.1f);
            }

            // Shake runs even while steering is on. The strong shake takes precedence and offsets
            // X and Y by -10 to 10 each call; the light shake offsets them by -3 to 3.
            if (shaking)
            {
                shakeDir.X = random.Next(-10, 11);
                shakeDir.Y = random.Next(-10, 11);
                cameraPosition += shakeDir;
                shakeTimer++;
            }
            else if (shakingLittle)
            {
                shakeDir.X = random.Next(-3, 4);
                shakeDir.Y = random.Next(-3, 4);
                cameraPosition += shakeDir;
                shakeTimer++;
            }

            // Both kinds of shake share one counter, so after 61 shaken calls both flags clear
            // together.
            if (shakeTimer > 60)
            {
                shaking = false;
                shakingLittle = false;
                shakeTimer = 0;
            }
        }

        public static void setCameraStartPosition(float x, float y, float z)
        {
            cameraPosition = new Vector3(x, y, z);
        }

        // Updates the camera and the view matrix
        public static void Update(GameTime gameTime)
        {

            cameraRotation = new Vector3(cameraRotationX, cameraRotationY, cameraRotationZ);
            // Built before this frame's input changes cameraPositionChange, so editor movement
            // reaches the view one Update later. The translation is applied last, so
            // cameraWorld.Translation equals cameraPositionChange.
            cameraWorld = Matrix.Identity * Matrix.CreateScale(cameraScale) *
                Matrix.CreateRotationX(cameraRotationX) *
                Matrix.CreateRotationY(cameraRotationY) *
                Matrix.CreateRotationZ(cameraRotationZ) *
                Matrix.CreateTranslation(cameraPositionChange);

            keyboardState = Keyboard.GetState();

            gamePadState = GamePad.GetState(PlayerIndex.One);
            leftStick = gamePadState.ThumbSticks.Left;
            rightStick = gamePadState.ThumbSticks.Right;


            leftStickX = leftStick.X;
            leftStickY = leftStick.Y;
            rightStickX = rightStick.X;
            rightStickY = rightStick.Y;

            cameraSteeringOn = GameManager.LevelEditorRunning;
            // Each opposing pair uses else-if, so when both inputs are held the first branch wins.
            // Moves are speed or 0.1 units per Update and are not scaled by elapsed time.
            if (GameManager.LevelEditorRunning)
            {
                // Update camera using Xbox 360 GamePad
                if (leftStickX < 0 || keyboardState.IsKeyDown(Keys.A))
                {
                    // Move left
                    cameraPositionChange -= new Vector3(1 * speed, 0, 0);
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraPositionChange);
                }
                else if (leftStickX > 0 || keyboardState.IsKeyDown(Keys.D))
                {
                    // Move right
                    cameraPositionChange += new Vector3(1 * speed, 0, 0);
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraPositionChange);
                }

                if (leftStickY > 0 || keyboardState.IsKeyDown(Keys.W))        // Move forward
                {
                    cameraPositionChange -= new Vector3(0, 0, 1 * speed);
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraPositionChange);
                }
                else if (leftStickY < 0 || keyboardState.IsKeyDown(Keys.S))   // Move backward
                {
                    cameraPositionChange += new Vector3(0, 0, 1 * speed);
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraPositionChange);
                }

                if (rightStickY > 0 || keyboardState.IsKeyDown(Keys.Up))
                {
                    cameraTarget.Y += 0.1f;
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraTarget);
                }

                else if (rightStickY < 0 || keyboardState.IsKeyDown(Keys.Down))
                {
                    cameraTarget.Y -= 0.1f;
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraTarget);
                }

                if (rightStickX < 0 || keyboardState.IsKeyDown(Keys.Left))
                {

                    cameraTarget.X -= 0.1f;
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraTarget);
                }
                else if (rightStickX > 0 || keyboardState.IsKeyDown(Keys.Right))
                {
                    cameraTarget.X += 0.1f;
                    if (GameManager.CameraDebug) System.Diagnostics.Debug.WriteLine("  " + cameraTarget);
                }



                if (gamePadState.IsButtonDown(Buttons.LeftShoulder) || keyboardState.IsKeyDown(Keys.NumPad8))
                {
                    // Move upwards
                    cameraPositionChange += new Vector3(0, 1 * speed, 0);
                }
                else if (gamePadState.IsButtonDown(Buttons.RightShoulder) || keyboardState.IsKeyDown(Keys.NumPad5))
                {
                    // Move downwards
                    cameraPositionChange -= new Vector3(0, 1 * speed, 0);
                }

                if (gamePadState.IsButtonDown(Buttons.LeftTrigger) || keyboardState.IsKeyDown(Keys.Add))
                {
                    // Rotate down
                    cameraTarget.Z -= 0.1f;

                }
                else if (gamePadState.IsButtonDown(Buttons.RightTrigger) || keyboardState.IsKeyDown(Keys.Subtract))
                {
                    // Rotate up
                    cameraTarget.Z += 0.1f;
                }
            }

            // While zooming out, quizDist is held at maxZ, so setPosition keeps z at 200 or more.
            // Once 4000 ms pass, quizDist drops to 100; this class does not set it back to 0, so
            // the cap of 50 stays off.
            if (zoomOut)
            {
                zoomOutTimer += gameTime.ElapsedGameTime.Milliseconds;

                if (zoomOutTimer > zoomOutTime)
                {
                    zoomOutTimer = 0;
                    quizDist = 100;
                    zoomOut = false;
                }
                else quizDist = maxZ;
            }

            CreateLookAt();
        }

        // Recalculates the view matrix from the camera world position and target
        private static void CreateLookAt()
        {
            // The eye is the translation of cameraWorld, and the look point is cameraPosition
            // offset by cameraTarget.
            view = Matrix.CreateLookAt(cameraWorld.Translation,
                cameraPosition + cameraTarget, cameraUp);
        }
        #endregion

        
        /// <summary>
        /// Restarts the timer even if a zoom-out is already running, so the full 4000 ms window
        /// begins again.
        /// </summary>
        public static void ZoomOut()
        {
            zoomOut = true;
            zoomOutTimer = 0;
        }

            
        /// <summary>
        /// Places the camera directly, with no easing, and resets the floor height used by
        /// setPosition.
        /// </summary>
        public static void NewGame()
        {
            setCameraStartPosition(0, 0, -20);
            bottom = 0;
        }

    }
}
