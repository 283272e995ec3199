/*
 * Runs the example's entry point with offset 0.11, period 0.51 and three sprites, then checks its
 * first four printed lines.
 */
using Xunit;

public class SpriteChangerTests
{
    [Fact]
    public void ShowsTheSpritesInTurnAfterTheOffsetThenEachPeriod()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "0.11", "0.51", "a", "b", "c" } });
        // Frames are 1/60 s, so "a" appears at frame 7 (0.12) and each later change 31 frames on,
        // wrapping from c to a.
        Assert.Equal(new[] { "0.12 a", "0.63 b", "1.15 c", "1.67 a" }, output.ToString().Split('\n')[..4]);
    }
}
