/// <summary>
/// Creates one Level when constructed, so that Level's checkpoint subscription starts then.
/// </summary>
public class LevelController
{
    public Level CurrentLevel { get; } = new Level();
}
