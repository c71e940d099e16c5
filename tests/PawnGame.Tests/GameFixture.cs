using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Microsoft.Xna.Framework;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dice.Tests
{
    /// <summary>
    /// One PawnGame for all the tests (its screens are static), started as Program starts it and
    /// run by its own loop on a thread of its own. Tests hand it work that runs inside its Update,
    /// between frames, and press keys through SDL's event queue, which the game reads as it reads
    /// a real keyboard.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        readonly ManualResetEventSlim started = new ManualResetEventSlim();
        public readonly ManualResetEventSlim Exited = new ManualResetEventSlim();
        public PawnGame Game;
        public int Frame;

        public GameFixture()
        {
            Thread thread = new Thread(() =>
            {
                using (Game = new PawnGame())
                {
                    // As Program's start does with PAWNGAME_VIRTUAL_PAD=1.
                    Game.Components.Add(new VirtualPad.VirtualPad(Game));
                    Game.Components.Add(new Driver(this));
                    Game.Run();
                }
                Exited.Set();
            });
            thread.IsBackground = true;
            thread.Start();
            Assert.True(started.Wait(TimeSpan.FromSeconds(60)), "the game did not start");
        }

        public void Dispose()
        {
            if (!Exited.IsSet)
                OnGame(() => Game.Exit());
        }

        /// <summary>Runs f inside the game's next Update and returns its result.</summary>
        public T OnGame<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { result = f(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)), "the game stopped running frames");
            if (error != null)
                throw new Exception("in the game: " + error.Message, error);
            return result;
        }

        public void OnGame(Action action) => OnGame(() => { action(); return 0; });

        /// <summary>Lets the game run n frames.</summary>
        public void Frames(int n)
        {
            int until = OnGame(() => Frame) + n;
            while (OnGame(() => Frame) < until) { }
        }

        /// <summary>Waits, frame by frame, until the condition holds in the game.</summary>
        public void Until(Func<bool> condition, int maxFrames = 600)
        {
            for (int i = 0; i < maxFrames; i++)
                if (OnGame(condition))
                    return;
            Assert.Fail("the game did not get there in " + maxFrames + " frames");
        }

        /// <summary>Presses keys together, the way SDL reports a real keyboard, and holds them a
        /// few frames (long enough for the stand-in pad to turn them into buttons or the stick);
        /// then releases them.</summary>
        public void Press(params int[] sdlKeycodes)
        {
            foreach (int key in sdlKeycodes)
                PushKey(SDL_KEYDOWN, key);
            Frames(4);
            foreach (int key in sdlKeycodes)
                PushKey(SDL_KEYUP, key);
            Frames(4);
        }

        /// <summary>Puts Return down without waiting for frames that an exiting game will not run.</summary>
        public void PushSelect() => PushKey(SDL_KEYDOWN, SDLK_RETURN);

        public const int SDLK_RETURN = 13, SDLK_ESCAPE = 27;
        const uint SDL_KEYDOWN = 0x300, SDL_KEYUP = 0x301;

        static void PushKey(uint type, int keycode)
        {
            byte[] sdlEvent = new byte[56];
            BitConverter.GetBytes(type).CopyTo(sdlEvent, 0);
            sdlEvent[12] = (byte)(type == SDL_KEYDOWN ? 1 : 0);
            BitConverter.GetBytes(keycode).CopyTo(sdlEvent, 20);
            Assert.Equal(1, SDL_PushEvent(sdlEvent));
        }

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_PushEvent(byte[] sdlEvent);

        /// <summary>The game window's size as the X server has it (SDL keeps the size it asked for).</summary>
        public Point WindowSize()
        {
            byte[] info = new byte[64];
            info[0] = 2; // SDL_SysWMinfo for SDL 2: the X11 display at 8, the window at 16
            Assert.Equal(1, SDL_GetWindowWMInfo(Game.Window.Handle, info));
            XGetGeometry((IntPtr)BitConverter.ToInt64(info, 8), (IntPtr)BitConverter.ToInt64(info, 16),
                out _, out _, out _, out uint width, out uint height, out _, out _);
            return new Point((int)width, (int)height);
        }

        [DllImport("libSDL2-2.0.so.0")]
        static extern int SDL_GetWindowWMInfo(IntPtr window, byte[] info);

        [DllImport("libX11.so.6")]
        static extern int XGetGeometry(IntPtr display, IntPtr drawable, out IntPtr root, out int x, out int y,
            out uint width, out uint height, out uint border, out uint depth);

        /// <summary>Runs the tests' work at the end of each of the game's updates.</summary>
        class Driver : GameComponent
        {
            readonly GameFixture fixture;

            public Driver(GameFixture fixture) : base(fixture.Game) { this.fixture = fixture; }

            public override void Update(GameTime gameTime)
            {
                fixture.Frame++;
                fixture.started.Set();
                while (fixture.work.TryTake(out Action action))
                    action();
            }
        }
    }

    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }

    /// <summary>Runs a class's tests in the order they are written: they share one game.</summary>
    public class WrittenOrder : ITestCaseOrderer
    {
        public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
        {
            return testCases.OrderBy(test => test.TestMethod.Method.ToRuntimeMethod().MetadataToken);
        }
    }
}
