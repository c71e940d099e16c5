using Xunit;

namespace Dice.Tests
{
    [Collection("game")]
    public class StartTests
    {
        readonly GameFixture game;

        public StartTests(GameFixture game) { this.game = game; }

        [Fact]
        public void TheLogoComesFirstAndSelectMovesToPressStart()
        {
            Assert.True(game.OnGame(() => ScreenControl.LogoScreen.active && ScreenControl.LogoScreen.handleInput));
            Assert.False(game.OnGame(() => ScreenControl.PressStartScreen.active));

            game.Frames(5);
            game.Press(GameFixture.SDLK_RETURN);

            // Well before the logo would move on by itself.
            game.Until(() => ScreenControl.PressStartScreen.active, maxFrames: 10);
            Assert.False(game.OnGame(() => ScreenControl.LogoScreen.active));
            Assert.True(game.OnGame(() => ScreenControl.PressStartScreen.handleInput));
        }
    }
}
