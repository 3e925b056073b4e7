/*
 * Checks login, clicking and buying by running Program.Main on a redirected console with the given
 * arguments and input, then matching the printed text.
 */
using System;
using System.IO;
using Xunit;

public class JobTests
{
    static string Run(string input, params string[] args)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void LogIn()
    {
        Assert.Matches("^ERR - .*\n$", Run("\n", "ann@example.com", "bad"));
        Assert.EndsWith("\n25\n", Run("\n", "ann@example.com", "panda"));
    }

    [Fact]
    public void Click() => Assert.EndsWith("\n26\n27\n", Run("click\nclick\n", "ann@example.com", "panda"));

    [Fact]
    public void Buy()
    {
        Assert.EndsWith("Buy\n10\nNo money\n10\n", Run("buy\nbuy\nbuy\nbuy\n", "bob@example.com", "bamboo"));
        // The server's user list is static, so this second login sees Bob's record as the
        // purchases above left it; with empty input the loop never runs, and nothing is printed
        // after Start.
        Assert.Contains("\"clicker_panda_money\":10,\"panda_money\":3}", Run("", "bob@example.com", "bamboo"));
    }
}
