using Xunit;

public class ProgramTests
{
    Program level = new();

    [Fact]
    public void SignHidesInWorldState()
    {
        Assert.EndsWith("sign True", level.Step("level"));
        Assert.EndsWith("sign False", level.Step("world"));
    }

    [Fact]
    public void ReenabledCheckpointShowsFlagIfCurrent()
    {
        Assert.Contains("[first]", level.Step("first"));
        foreach (var tile in level.tiles.Values)
        {
            tile.gameObject.SetActive(false);
            tile.gameObject.SetActive(true);
        }
        Assert.False(((Checkpoint)level.tiles["first"]).flag.activeSelf);
        Assert.Contains("[first]", level.Step("level"));
    }
}
