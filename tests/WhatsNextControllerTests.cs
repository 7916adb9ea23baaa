/*
 * Expects a lost round to restore pong after four frames but not three, and a won round to move to
 * the platform game.
 */
using Xunit;

public class WhatsNextControllerTests {
    [Fact]
    public void LostRoundRestartsPong() {
        Assert.Equal("pong False platform False screen True ball 3", Example.Round(false, 3));
        Assert.Equal("pong True platform False screen False ball 0", Example.Round(false, 4));
    }

    [Fact]
    public void WonRoundMovesOnToPlatform() {
        Assert.Equal("pong False platform True screen True ball 3", Example.Round(true, 4));
    }
}
