/*
 * Drives a small scene from the command line. Each argument either triggers a tile with the player
 * collider or sets the game state; then one frame runs and the key, both checkpoint flags and the
 * sign's visibility are printed. The constructor's Frame call runs Start first.
 */
using static System.Reflection.BindingFlags;
using UnityEngine;

var level = new Program();
foreach (var arg in args)
    Console.WriteLine(level.Step(arg));

partial class Program
{
    public PickupTile key = Add<PickupTile>();
    public Checkpoint first = Add<Checkpoint>(), second = Add<Checkpoint>();
    Collider2D player = Add<Collider2D>();
    SpriteRenderer sign = Add<SpriteRenderer>();

    public Program()
    {
        key.pickup = Pickup.Key;
        first.flag = new GameObject();
        second.flag = new GameObject();
        // Reflection writes Pickup.Key into ActionTile's non-public dependantOn field on the
        // second checkpoint.
        typeof(ActionTile).GetField("dependantOn", Instance | NonPublic).SetValue(second, Pickup.Key);
        player.attachedRigidbody = player.gameObject.AddComponent<Rigidbody2D>();
        sign.gameObject.AddComponent<HideSRInWorldState>();
        MonoBehaviour.Frame();
    }

    static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

    public string Step(string arg)
    {
        var state = Singleton<ObjectHolder>.Instance.gameState;
        // Only public fields match, so key, first and second act as tiles; any other name must
        // parse as a GameStateType.
        if (GetType().GetField(arg)?.GetValue(this) is ActionTile tile)
            tile.gameObject.SendMessage("OnTriggerEnter2D", player);
        else
            state.currentGameState = Enum.Parse<GameState.GameStateType>(arg, true);
        MonoBehaviour.Frame();
        return $"{arg}: key {state.collection[Pickup.Key]}, flags {first.flag.activeSelf} {second.flag.activeSelf}, sign {sign.enabled}";
    }
}
