/*
 * Runs the example program once, captures its console output, and checks that each scenario's
 * lines appear in it back to back.
 */
using Xunit;

public class ProgramTests
{
    static readonly System.IO.StringWriter output = new();

    static ProgramTests()
    {
        System.Console.SetOut(output);
        // Because this is the static constructor, the program runs once before any case; the
        // single null fills the entry point's args parameter.
        typeof(Program).Assembly.EntryPoint.Invoke(null, new object[1]);
    }

    [Theory]
    [InlineData("Torreta Start: range 10", "Torreta Player: trigger none", "Torreta PuntodeMira: head <0.6, 0, 0.8>, trigger Disparar", "Torreta disparo: shot <0, 1, 1>")]
    [InlineData("singravedad OnTriggerEnter Player: gravity True", "singravedad OnTriggerEnter Agarrar: gravity False", "singravedad OnTriggerExit Agarrar: gravity True")]
    [InlineData("Winlevel Start: video False", "Winlevel Enemigo: video False, GUI True, music True, controls True, movement True, won False, scene 0",
        "Winlevel Player: video True, GUI False, music False, controls True, movement True, won True, scene 1", "Winlevel again: scene 0")]
    public void PrintsWhatEachJobDid(params string[] lines)
    {
        // The lines are joined with newlines plus a trailing one, so they must appear contiguously
        // and in order.
        Assert.Contains(string.Join("\n", lines) + "\n", output.ToString());
    }
}
