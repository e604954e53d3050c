/*
 * Checks that starting the game makes the returned root the GameRoot singleton and that its Lua
 * state evaluates a two-value expression.
 */
using Xunit;

public class StartTests : HostTest
{
    [Fact]
    public void GameRootStartsLuaAndEvaluatesALine()
    {
        var root = StartGame();
        Assert.Same(root, GameRoot.Instance);
        Assert.Equal("3\tok", Player.Lua("1 + 2, 'ok'"));
    }
}
