/// <summary>
/// Subscribes to checkpointEntered when constructed and keeps the last checkpoint reported; null
/// before any.
/// </summary>
public class Level
{
    Checkpoint currentCheckpoint;

    public Level()
    {
        Singleton<Events>.Instance.checkpointEntered.AddListener(x => currentCheckpoint = x);
    }

    public Checkpoint GetCurrentCheckpoint()
    {
        return currentCheckpoint;
    }
}
