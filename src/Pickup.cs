/// <summary>
/// Pickup kinds; each one is a key in GameState.collection.
/// </summary>
public enum Pickup
{
    None,
    Key
}
