/*
 * Plays PawnGame from its start through the shared GameFixture. Each test pushes keys, then reads
 * or sets the game's static state (ScreenControl, GlobalProperties, EffectManager, Guide) inside
 * the game's Update through OnGame. WrittenOrder runs the tests in the order written against one
 * running game, so each test starts where the one before left off. Most of them first return to an
 * empty dice screen with ToEmptyDiceScreen. The last test exits the game, and any OnGame call
 * after that would time out.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Xunit;

namespace Dice.Tests
{
    /// <summary>
    /// What the game does from its start, played through the game's own screens, its keyboard
    /// input and the stand-in gamepad (stubs/VirtualPad: W A S D stick, K = A, L = B, G = Start,
    /// B = Back, Q/E = left/right trigger, Z/C = bumpers).
    /// </summary>
    [Collection("game")]
    [TestCaseOrderer("Dice.Tests.WrittenOrder", "PawnGame.Tests")]
    public class GameTests
    {
        /// <summary>
        /// SDL keycodes for letter keys equal their lowercase ASCII values, so a char literal gives
        /// the code that Press pushes.
        /// </summary>
        const int W = 'w', A = 'a', S = 's', D = 'd', PadA = 'k', PadB = 'l', PadBack = 'b', LeftTrigger = 'q', RightTrigger = 'e', LeftBumper = 'z', RightBumper = 'c';

        readonly GameFixture game;

        public GameTests(GameFixture game) { this.game = game; }

        StoryPickScreen Dice => ScreenControl.StoryPickScreen;

        /// <summary>From Press Start (or the dice screen) to a dice screen with no dice.</summary>
        void ToEmptyDiceScreen()
        {
            // Pressed only when the dice screen is already open, before PadBack is pressed.
            if (game.OnGame(() => ScreenControl.StoryPickScreen.active))
                game.Press(GameFixture.SDLK_ESCAPE);
            game.Press(PadBack);
            game.Until(() => ScreenControl.PressStartScreen.active && ScreenControl.PressStartScreen.handleInput);
            // A Return press can be spent on something other than opening the dice screen, such as
            // clearing the cover left by leaving it. The loop therefore tries up to five times and
            // stops as soon as the dice screen is active.
            for (int i = 0; i < 5 && !game.OnGame(() => ScreenControl.StoryPickScreen.active); i++)
                game.Press(GameFixture.SDLK_RETURN);
            // Fails after 600 frames unless the dice screen is active and the dice count is zero.
            game.Until(() => ScreenControl.StoryPickScreen.active && GlobalProperties.nrOfDices == 0);
            game.Frames(3);
        }

        /// <summary>Aims the stick at a die and pulls the right trigger while it is held.</summary>
        void AddDie(params int[] stick)
        {
            // The stick keys and the trigger go down in one Press, so the direction is still held
            // when the trigger is read. For example, AddDie(W, D) holds up-right with the right
            // trigger for four frames.
            game.Press(stick.Concat(new[] { RightTrigger }).ToArray());
        }

        [Fact]
        public void TheLogoComesFirstAndSelectMovesToPressStart()
        {
            // Only true while this test runs first, because the logo is shown only at the game's
            // start.
            Assert.True(game.OnGame(() => ScreenControl.LogoScreen.active && ScreenControl.LogoScreen.handleInput));
            Assert.False(game.OnGame(() => ScreenControl.PressStartScreen.active));
            // Full screen: the window covers the display the back buffer was sized for.
            game.Until(() => game.WindowSize() == new Point(
                game.Game.GraphicsDevice.PresentationParameters.BackBufferWidth,
                game.Game.GraphicsDevice.PresentationParameters.BackBufferHeight));

            game.Frames(5);
            game.Press(GameFixture.SDLK_RETURN);

            // Well before the logo would move on by itself.
            game.Until(() => ScreenControl.PressStartScreen.active, maxFrames: 10);
            Assert.False(game.OnGame(() => ScreenControl.LogoScreen.active));
            Assert.True(game.OnGame(() => ScreenControl.PressStartScreen.handleInput));
        }

        [Fact]
        public void TwoDiceAddedAndRolledGiveResultsWithinTheirSidesAndTheirSum()
        {
            ToEmptyDiceScreen();
            // Worked case: a 6 and a 3 must give a total of 9, and the reveal timer must be
            // running.
            AddDie(D);      // right: the 6-sided die
            AddDie(W, D);   // up-right: the 4-sided die
            Assert.Equal(2, game.OnGame(() => GlobalProperties.nrOfDices));

            game.Press(PadA);
            var (first, second, total) = game.OnGame(() => (GlobalProperties.diceNr1Result, GlobalProperties.diceNr2Result, GlobalProperties.dicesTotalResult));
            Assert.InRange(first, 1, 6);
            Assert.InRange(second, 1, 4);
            Assert.Equal(first + second, total);
            Assert.True(game.OnGame(() => Dice.timerForDicesRunning));

            // A second press skips the reveal and rolls nothing new.
            game.Press(PadA);
            Assert.True(game.OnGame(() => Dice.timerShowDices) >= 1000);
            Assert.Equal(total, game.OnGame(() => GlobalProperties.dicesTotalResult));
        }

        [Fact]
        public void TheBumpersMoveTheModifierByOne()
        {
            // Runs on whatever screen the previous test left. The check is relative to the current
            // modifier, so any earlier value does not matter. Starting from 2, the right bumper
            // gives 3, and two left presses give 1.
            int before = game.OnGame(() => GlobalProperties.extraDiceResult);
            game.Press(RightBumper);
            Assert.Equal(before + 1, game.OnGame(() => GlobalProperties.extraDiceResult));
            game.Press(LeftBumper);
            game.Press(LeftBumper);
            Assert.Equal(before - 1, game.OnGame(() => GlobalProperties.extraDiceResult));
        }

        [Fact]
        public void RemovingTheLastDieTakesItsResultOffTheTotal()
        {
            ToEmptyDiceScreen();
            AddDie(D);
            AddDie(S, D);   // down-right: the 8-sided die
            game.Press(PadA);
            var (second, total) = game.OnGame(() => (GlobalProperties.diceNr2Result, GlobalProperties.dicesTotalResult));
            Assert.InRange(second, 1, 8);

            // B drops only the last die and subtracts only its result. A total of 9 with a second
            // die showing 5 leaves 4.
            game.Press(PadB);
            Assert.Equal(1, game.OnGame(() => GlobalProperties.nrOfDices));
            Assert.Equal(total - second, game.OnGame(() => GlobalProperties.dicesTotalResult));

            // The left trigger removes the remaining die and leaves the count and total at zero.
            // The dice screen stays open.
            game.Press(LeftTrigger);
            Assert.Equal(0, game.OnGame(() => GlobalProperties.nrOfDices));
            Assert.Equal(0, game.OnGame(() => GlobalProperties.dicesTotalResult));
            Assert.True(game.OnGame(() => Dice.active));
        }

        [Fact]
        public void RollingWithNoDiceSaysSoAndBWithNoDiceGoesBack()
        {
            ToEmptyDiceScreen();
            // Cleared first, so the check below proves that this press wrote the message.
            game.OnGame(() => Dice.noDices = "");
            game.Press(PadA);
            Assert.Equal("No dices are selected", game.OnGame(() => Dice.noDices));
            Assert.Equal(0, game.OnGame(() => GlobalProperties.dicesTotalResult));

            // With no dice, B leaves the dice screen instead of removing a die.
            game.Press(PadB);
            game.Until(() => ScreenControl.PressStartScreen.active && !ScreenControl.StoryPickScreen.active);
        }

        [Fact]
        public void InTrialModeTheTwentySidedDieGoesToTheMarketplaceInstead()
        {
            // The game starts in trial mode, and this test depends on that.
            Assert.True(game.OnGame(() => Guide.IsTrialMode));
            ToEmptyDiceScreen();
            AddDie(A);      // left: the 20-sided die
            Assert.Equal(0, game.OnGame(() => GlobalProperties.nrOfDices));
            Assert.Equal("Live account needed", game.OnGame(() => Dice.noDices));

            // The finally block puts trial mode back even when an assertion fails, so later tests
            // see the state the game started with.
            game.OnGame(() => Guide.SetTrialModeForTest(false));
            try
            {
                AddDie(A);
                Assert.Equal(1, game.OnGame(() => GlobalProperties.nrOfDices));
            }
            finally
            {
                game.OnGame(() => Guide.SetTrialModeForTest(true));
            }
        }

        [Fact]
        public void AFadeStopsOnItsTargetAndEachMenuEntryKeepsItsOwnFont()
        {
            var fade = EffectManager.CoveredEffect;
            // From 0.5 the fade must move to 0.3 and stop exactly there, since the float
            // comparison below is exact. It must also turn itself off within 30 frames.
            game.OnGame(() => { fade.alphaLevel = 0.5f; fade.targetPower = 0.3f; fade.reverseFading = false; fade.active = true; });
            game.Until(() => !fade.active, maxFrames: 30);
            Assert.Equal(0.3f, game.OnGame(() => fade.alphaLevel));
            // Turned off so the cover does not sit over the screens in later tests.
            game.OnGame(EffectManager.deActivateCoveredEffect);

            var intro = game.OnGame(() => new MenuEntry("Press Start", true, 1));
            // Made after the intro entry, so any font it set in state shared with the intro entry
            // would show up in the Same check below.
            game.OnGame(() => new MenuEntry("Back", true));
            Assert.Same(Fonts.introFont, intro.font);
        }

        [Fact]
        public void EverySceneStateComesBackFromItsNumber()
        {
            // Every enum member must survive the trip through its number and back. The loop leaves
            // sceneState at the enum's last value.
            foreach (GameManager.SceneState state in System.Enum.GetValues(typeof(GameManager.SceneState)))
                Assert.Equal(state, game.OnGame(() =>
                {
                    GameManager.sceneState = state;
                    GameManager.SetSceneStateINT(GameManager.GetSceneStateINT());
                    return GameManager.sceneState;
                }));
        }

        [Fact]
        public void PressStartsCancelAsksToQuitAndAcceptExits()
        {
            ToEmptyDiceScreen();
            game.Press(PadBack);
            // Leaving the dice screen covers Press Start; the first cancel would only clear that.
            game.Until(() => ScreenControl.PressStartScreen.handleInput && EffectManager.CoveredEffect.alphaLevel <= 0.05f);

            // The first Escape opens the quit box, and the second cancels it and hands input back
            // to Press Start.
            game.Press(GameFixture.SDLK_ESCAPE);
            Assert.True(game.OnGame(() => ScreenControl.MessageBox.active && ScreenControl.MessageBox.handleInput));
            game.Press(GameFixture.SDLK_ESCAPE);
            Assert.False(game.OnGame(() => ScreenControl.MessageBox.active));
            Assert.True(game.OnGame(() => ScreenControl.PressStartScreen.handleInput));

            game.Press(GameFixture.SDLK_ESCAPE);
            Assert.True(game.OnGame(() => ScreenControl.MessageBox.active));
            // Return is pushed without Press, because Press waits on frames that an exiting game
            // no longer runs. Once Exited is set, the fixture's Dispose does not call Exit again.
            game.PushSelect();
            Assert.True(game.Exited.Wait(System.TimeSpan.FromSeconds(30)), "the game did not exit");
        }
    }
}
