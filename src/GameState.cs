/*
 * Global game mode plus a collected flag per pickup, shared via ObjectHolder; every pickup starts
 * uncollected.
 */
using System.Collections.Generic;

public class GameState
{
    public enum GameStateType
    {
        WORLD,
        LEVEL
    }

    public GameStateType currentGameState;
    public Dictionary<Pickup, bool> collection = new() { [Pickup.None] = false, [Pickup.Key] = false };
}
