/*
 * Keeps the game's global state in static fields: the overall game state, the mode, the current
 * scene, editor and debug flags, and the game object stored by Initialize. The INT methods convert
 * the game state and the scene state to and from small numbers. Each getter and setter pair uses
 * the same table, so a state can be stored or passed as an int and restored unchanged.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;

namespace Dice
{
    static class GameManager
    {
        static public bool LevelEditor = false;
        public enum GameState { Menu, GamePaused, GameRunning, GameOver, AreYouSure }
        public static GameState gameState = GameState.Menu;
        public enum GameMode { SinglePlayer, MultiplayerLocal, MultiplayerOnline }
        public static GameMode gameMode = GameMode.SinglePlayer;
        /// <summary>
        /// The steps a match moves through; their declaration order does not match the numbers used
        /// by GetSceneStateINT.
        /// </summary>
        public enum SceneState { NewOpponent, NewRound, gameOver, FightScene, GetReady, WhaitingForPrize, ShowingPrize, CheckingForWinner, ShowingInstructions, levelEditor, ChooseTypeOfMultiplayer, MultiPlayerJoiningState }
        public static SceneState sceneState = SceneState.NewRound;

        static public bool LevelEditorRunning = false;
        static public bool CameraDebug = false;

        static public PawnGame Game;

        /// <summary>
        /// Must be called before Game is read; until then it is null.
        /// </summary>
        static public void Initialize(PawnGame game)
        {
            Game = game;
        }

        /// <summary>
        /// Maps the scene state to a number from 1 to 12. It must stay the exact inverse of
        /// SetSceneStateINT, or a state sent as a number comes back as a different one.
        /// </summary>
        static public int GetSceneStateINT()
        {
            switch (sceneState)
            {
                case SceneState.CheckingForWinner:
                    return 1;
                case SceneState.ChooseTypeOfMultiplayer:
                    return 2;
                case SceneState.FightScene:
                    return 3;
                case SceneState.gameOver:
                    return 4;
                case SceneState.GetReady:
                    return 5;
                case SceneState.levelEditor:
                    return 6;
                case SceneState.MultiPlayerJoiningState:
                    return 7;
                case SceneState.NewRound:
                    return 8;
                case SceneState.ShowingInstructions:
                    return 9;
                case SceneState.ShowingPrize:
                    return 10;
                case SceneState.WhaitingForPrize:
                    return 11;
                case SceneState.NewOpponent:
                    return 12;
            }
            // Every declared member has a case above, so only a value cast from an out-of-range
            // int reaches this line; it maps to 1, which SetSceneStateINT reads as
            // CheckingForWinner.
            return 1;
        }

        /// <summary>
        /// Numbers outside 1 to 12 match no case and leave sceneState as it was.
        /// </summary>
        static public void SetSceneStateINT(int sceneNR)
        {
            // For example, 8 restores NewRound, which is also the value sceneState starts with.
            switch (sceneNR)
            {
                case 1:
                    sceneState = SceneState.CheckingForWinner;
                    break;
                case 2:
                    sceneState = SceneState.ChooseTypeOfMultiplayer;
                    break;
                case 3:
                    sceneState = SceneState.FightScene;
                    break;
                case 4:
                    sceneState = SceneState.gameOver;
                    break;
                case 5:
                    sceneState = SceneState.GetReady;
                    break;
                case 6:
                    sceneState = SceneState.levelEditor;
                    break;
                case 7:
                    sceneState = SceneState.MultiPlayerJoiningState;
                    break;
                case 8:
                    sceneState = SceneState.NewRound;
                    break;
                case 9:
                    sceneState = SceneState.ShowingInstructions;
                    break;
                case 10:
                    sceneState = SceneState.ShowingPrize;
                    break;
                case 11:
                    sceneState = SceneState.WhaitingForPrize;
                    break;
                case 12:
                    sceneState = SceneState.NewOpponent;
                    break;
            }
        }

        /// <summary>
        /// The numbers 1 to 5 differ from the enum's own values (Menu is declared first but maps to
        /// 5), so casting the enum to int cannot stand in for this method.
        /// </summary>
        static public int GetGameStateINT()
        {
            switch (gameState)
            {
                case GameState.AreYouSure:
                    return 1;
                case GameState.GameOver:
                    return 2;
                case GameState.GamePaused:
                    return 3;
                case GameState.GameRunning:
                    return 4;
                case GameState.Menu:
                    return 5;
            }
            // Reached only for an undefined enum value; 1 maps back to AreYouSure.
            return 1;
        }

        /// <summary>
        /// Exact inverse of GetGameStateINT, so 5 sets Menu. Numbers outside 1 to 5 leave gameState
        /// unchanged.
        /// </summary>
        static public void SetGameStateINT(int stateNR)
        {
            switch (stateNR)
            {
                case 1:
                    gameState = GameState.AreYouSure;
                    break;
                case 2:
                    gameState = GameState.GameOver;
                    break;
                case 3:
                    gameState = GameState.GamePaused;
                    break;
                case 4:
                    gameState = GameState.GameRunning;
                    break;
                case 5:
                    gameState = GameState.Menu;
                    break;
            }
        }

    }
}
