using System;
using System.Diagnostics;
using Xunit;

public class CompareArraysTests
{
    // Runs the built program as a pipe would; its final Console.ReadKey then throws after the result.
    static (string Output, string Error) Run(string input)
    {
        var start = new ProcessStartInfo("dotnet", "CompareArrays.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using var process = Process.Start(start);
        process.StandardInput.Write(input);
        // Closing standard input gives the program end of input, so its reads stop waiting.
        process.StandardInput.Close();
        // Standard error drains in the background while standard output is read to the end, so
        // neither pipe can fill up and stall the child process.
        var error = process.StandardError.ReadToEndAsync();
        var output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (output, error.Result);
    }

    [Fact]
    public void EqualArraysPrintEqual()
    {
        // Each array is given as one number per line, closed by a line holding a single space.
        Assert.Contains("The arrays are equal", Run("1\n2\n \n1\n2\n \n").Output);
    }

    /// <summary>
    /// The cases cover one differing element, and each array in turn being longer than the other.
    /// </summary>
    [Theory]
    [InlineData("1\n2\n \n1\n3\n \n")]
    [InlineData("1\n \n2\n3\n \n")]
    [InlineData("1\n2\n \n1\n \n")]
    [InlineData("1\n \n1\n2\n \n")]
    public void DifferingPairPrintsNotEqual(string input)
    {
        Assert.Contains("The arrays are not equal", Run(input).Output);
    }

    [Fact]
    public void NonNumberStopsWithFormatException()
    {
        var (output, error) = Run("x\n");
        // A non-number on the first line produces no verdict at all.
        Assert.DoesNotContain("The arrays are", output);
        Assert.Contains("FormatException", error);
    }
}
