/// <summary>
/// Holds the single GameState, reached through Singleton&lt;ObjectHolder&gt;.Instance.
/// </summary>
public class ObjectHolder
{
    public GameState gameState = new GameState();
}
