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
        Assert.Contains("flags True False", level.Step("first"));
        foreach (var tile in new[] { level.first, level.second })
        {
            tile.gameObject.SetActive(false);
            tile.gameObject.SetActive(true);
        }
        Assert.False(level.first.flag.activeSelf);
        Assert.Contains("flags True False", level.Step("level"));
    }
}
