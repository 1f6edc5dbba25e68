// The start: plays the engine's part.
using static System.Reflection.BindingFlags;
using UnityEngine;

var level = new Program();
foreach (var arg in args)
    Console.WriteLine(level.Step(arg));

partial class Program
{
    public Dictionary<string, ActionTile> tiles = new();
    Collider2D player = new GameObject().AddComponent<Collider2D>();
    SpriteRenderer sign = new GameObject().AddComponent<SpriteRenderer>();

    public Program()
    {
        player.attachedRigidbody = player.gameObject.AddComponent<Rigidbody2D>();
        sign.gameObject.AddComponent<HideSRInWorldState>();
        var key = new GameObject().AddComponent<PickupTile>();
        key.pickup = Pickup.Key;
        tiles["key"] = key;
        foreach (var name in new[] { "first", "second" })
        {
            tiles[name] = new GameObject().AddComponent<Checkpoint>();
            ((Checkpoint)tiles[name]).flag = new GameObject();
        }
        typeof(ActionTile).GetField("dependantOn", Instance | NonPublic).SetValue(tiles["second"], Pickup.Key);
        MonoBehaviour.Frame();
    }

    public string Step(string arg)
    {
        var state = Singleton<ObjectHolder>.Instance.gameState;
        if (tiles.ContainsKey(arg))
            tiles[arg].gameObject.SendMessage("OnTriggerEnter2D", player);
        else
            state.currentGameState = Enum.Parse<GameState.GameStateType>(arg, true);
        MonoBehaviour.Frame();
        var flags = tiles.Keys.Where(x => tiles[x] is Checkpoint cp && cp.flag.activeSelf);
        return $"{arg}: key {state.collection[Pickup.Key]}, flags [{string.Join(" ", flags)}], sign {sign.enabled}";
    }
}
