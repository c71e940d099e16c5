// Stand-in for an Xbox game controller, which these machines lack: PawnGame's dice screen reads only
// the gamepad. It attaches an SDL virtual game controller (SDL_JoystickAttachVirtual, type 1),
// which MonoGame's GamePad reads as a connected pad for player one, and sets its buttons, triggers
// and left stick from keyboard keys that the game's own keyboard input (UserInput) does not read:
//   W A S D  left stick (two at once for the diagonals)    K  A button       L  B button
//   G        Start                                          B  Back
//   Q        left trigger         E  right trigger          Z  left bumper    C  right bumper
// Program's start adds it only when the environment variable PAWNGAME_VIRTUAL_PAD is 1.
using System;
using System.Runtime.InteropServices;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace VirtualPad
{
    public class VirtualPad : GameComponent
    {
        const string Sdl = "libSDL2-2.0.so.0";
        const int GameControllerType = 1, Axes = 6, ButtonCount = 15;
        const int LeftX = 0, LeftY = 1, LeftTrigger = 4, RightTrigger = 5;

        static readonly (Keys key, int button)[] Buttons =
        {
            (Keys.K, 0), (Keys.L, 1), (Keys.B, 4), (Keys.G, 6), (Keys.Z, 9), (Keys.C, 10),
        };

        IntPtr joystick;

        public VirtualPad(Game game) : base(game) { }

        public override void Initialize()
        {
            int device = SDL_JoystickAttachVirtual(GameControllerType, Axes, ButtonCount, 0);
            if (device < 0)
                throw new InvalidOperationException("SDL could not attach a virtual game controller: " + Marshal.PtrToStringUTF8(SDL_GetError()));
            joystick = SDL_JoystickOpen(device);
            base.Initialize();
        }

        public override void Update(GameTime gameTime)
        {
            KeyboardState keys = Keyboard.GetState();
            foreach (var (key, button) in Buttons)
                SDL_JoystickSetVirtualButton(joystick, button, (byte)(keys.IsKeyDown(key) ? 1 : 0));
            // SDL's stick axis grows downwards; MonoGame turns it the other way round.
            SDL_JoystickSetVirtualAxis(joystick, LeftX, Axis(keys, Keys.D, Keys.A));
            SDL_JoystickSetVirtualAxis(joystick, LeftY, Axis(keys, Keys.S, Keys.W));
            // A trigger's axis runs from released (lowest) to fully pulled (highest).
            SDL_JoystickSetVirtualAxis(joystick, LeftTrigger, keys.IsKeyDown(Keys.Q) ? short.MaxValue : short.MinValue);
            SDL_JoystickSetVirtualAxis(joystick, RightTrigger, keys.IsKeyDown(Keys.E) ? short.MaxValue : short.MinValue);
        }

        static short Axis(KeyboardState keys, Keys positive, Keys negative)
        {
            return (short)((keys.IsKeyDown(positive) ? short.MaxValue : 0) - (keys.IsKeyDown(negative) ? short.MaxValue : 0));
        }

        [DllImport(Sdl)] static extern int SDL_JoystickAttachVirtual(int type, int naxes, int nbuttons, int nhats);
        [DllImport(Sdl)] static extern IntPtr SDL_JoystickOpen(int deviceIndex);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualButton(IntPtr joystick, int button, byte value);
        [DllImport(Sdl)] static extern int SDL_JoystickSetVirtualAxis(IntPtr joystick, int axis, short value);
        [DllImport(Sdl)] static extern IntPtr SDL_GetError();
    }
}
