/*
 * Keeps the current game lifecycle state and notifies subscribers each time it changes to a
 * different value.
 */
using System;
using XLua;

/// <summary>
/// GameState change notification
/// </summary>
public static class GameSystemSateManager 
{
    public enum GameSystemSate
    {
		/// <summary>
		/// None
		/// </summary>
        GAME_STATE_NONE = 0,
        /// <summary>
        /// Check
        /// </summary>
        GAME_STATE_CHECK,
		/// <summary>
		/// Login
		/// </summary>
        GAME_STATE_LOGIN,
		/// <summary>
		/// LoadConfig
		/// </summary>
        GAME_STATE_LOAD_CONFIG,
		/// <summary>
		/// Home
		/// </summary>
        GAME_STATE_HOME,
		/// <summary>
		/// Matching
		/// </summary>
        GAME_STATE_MATCHING,
		/// <summary>
		/// HomeSelect
		/// </summary>
        GAME_STATE_SELECT_ROLE,
		/// <summary>
		/// LoadMatch
		/// </summary>
        GAME_STATE_LOAD_MATCH,
		/// <summary>
		/// Game
		/// </summary>
        GAME_STATE_GAME,
    }

    static GameSystemSate gameState;

    public static Action<GameSystemSate, GameSystemSate> OnGameSystemSateChange;

    static GameSystemSateManager() { }

    public static GameSystemSate GameState
    {
        get { return gameState; }
        // Assigning the current state again does nothing, so listeners get (previous, new) only on
        // a real change, for example (GAME_STATE_HOME, GAME_STATE_MATCHING).
        set
        {
            if (gameState != value)
            {
                var lastState = gameState;
                gameState = value;
                if (OnGameSystemSateChange != null)
                {
                    OnGameSystemSateChange(lastState, gameState);
                }
            }
        }
    }

    public static bool IsInGame
    {
        // Relies on the enum order: matching, role selection, match loading and the game itself
        // count as in game, so a new state's position decides how it is classed.
        get { return GameState > GameSystemSate.GAME_STATE_HOME; }
    }

}
