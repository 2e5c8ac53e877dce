/*
 * Feeds each case's space-separated tokens to the example program as console input and checks that
 * the last status line it prints matches.
 */
using Xunit;

public class GameTests
{
    [Theory]
    [InlineData("PLAY 2 PAUSE", "PAUSE bar 100 song 2 s stopped")]
    [InlineData("PLAY 2 PAUSE Play 1", "PLAY bar 100 song 3 s")]
    [InlineData("PLAY 2 PAUSE Option", "OPTION bar 100 song 2 s stopped")]
    [InlineData("PLAY 2 PAUSE Replay 1", "PLAY bar 100 song 1 s")]
    [InlineData("PLAY 7 PAUSE Replay 1", "PLAY bar 100 song 1 s")]
    [InlineData("PLAY 2 PAUSE Menu", "MENU bar 100 song 0 s stopped")]
    [InlineData("PLAY 107", "LOSE bar 0 song 5 s stopped")]
    public void Job(string input, string last)
    {
        var output = new StringWriter();
        // Swapping spaces for line breaks makes each token one input line, each followed by its
        // own status line.
        Console.SetIn(new StringReader(input.Replace(' ', '\n')));
        Console.SetOut(output);
        Program.Main();
        Assert.EndsWith(last + Environment.NewLine, output.ToString());
    }
}
