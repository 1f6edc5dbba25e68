/*
 * xUnit checks on Step output: the sign's visibility by game state, checkpoint flags after
 * re-enabling, and the key gate. Each test builds a new Program, but singletons and the stub's
 * static lists carry over between tests.
 */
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
        // Directly after re-enabling, the flag is down; the next Step shows it again.
        Assert.False(level.first.flag.activeSelf);
        Assert.Contains("flags True False", level.Step("level"));
    }

    [Fact]
    public void GatedCheckpointWaitsForKey()
    {
        // A collider without a Rigidbody2D leaves the key uncollected.
        level.key.gameObject.SendMessage("OnTriggerEnter2D", new UnityEngine.Collider2D());
        Assert.Contains("False, flags False False", level.Step("second"));
        level.Step("key");
        Assert.Contains("flags False True", level.Step("second"));
    }
}
