/*
 * Names three screen phases: transitioning on, transitioning off and hidden.
 */
namespace Dice
{
    public enum ScreenState
    {
        TransitionOn,
        TransitionOff,
        Hidden
    }
}
