/*
 * Runs Program.Main with button names as console input and checks that the printed output contains
 * the expected lines.
 */
using System;
using System.IO;
using System.Linq;

using Xunit;

public class GameTests
{
    const string Feed = "../../../stubs/cross-promotion-feed.txt";

    [Theory]
    [InlineData("", "init ads\nload ad\nAUTOMATIC banner at TOP\nsplash\n")]
    [InlineData("Play", "show ad\nload ad\nMenu hidden\nGame shown\n")]
    [InlineData("PokeBall Rate", "splash\nopen market://details?id=")]
    [InlineData("More", "splash\nshow ad\nload ad\n")]
    [InlineData("Cross", null)]
    [InlineData("Play PokeBall", "Game shown\nPokeBall at <0, 0, 2>\n")]
    [InlineData("Play", "Creature23 hidden\nCreature0 shown\n", 24)]
    [InlineData("Play PokeBall ChangePoke PokeBall", "Creature1 shown\nPokeBall at <0, 0, 2>\n")]
    [InlineData("Play PokeBall ChangePoke PokeBall ChangePoke", "show ad\nload ad\nCreature1 hidden\nCreature2 shown\n")]
    public void ButtonsShow(string buttons, string expected, int changePokes = 0)
    {
        var output = new StringWriter();
        // Spaces become newlines, so each word is one button press. changePokes appends that many
        // ChangePoke presses; with 24 after Play, the test expects the creatures to wrap from
        // Creature23 back to Creature0.
        Console.SetIn(new StringReader((buttons + string.Concat(Enumerable.Repeat(" ChangePoke", changePokes))).Replace(' ', '\n')));
        Console.SetOut(output);
        Program.Main(new[] { Feed });
        // A null expected marks the Cross case, which must print open followed by the trimmed text
        // of the feed file.
        Assert.Contains(expected ?? "open " + File.ReadAllText(Feed).Trim() + "\n", output.ToString());
    }
}
