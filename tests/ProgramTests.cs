/*
 * Runs the program's entry point on scripted console input and compares the whole console
 * transcript for one prime and one non-prime reading.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Theory]
    [InlineData("7\n", "The number you enter is : 7\nThe number you enter is Prime Number\n")]
    [InlineData("abc\n\n0\n", "The number you enter is : 0\nThe number you enter is not prime number\nPlease enter another number\n")]
    public void ChecksTheNumberItReads(string input, string verdict)
    {
        var output = new StringWriter { NewLine = "\n" };
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Invokes the assembly's entry point through reflection, so the top-level statements run
        // as at a real start.
        typeof(Microsoft.SmallBasic.Library.TextWindow).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("Please insert number between 0 and 500 : " + verdict + "Press any key to continue...\n", output.ToString());
    }
}
