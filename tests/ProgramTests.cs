/*
 * Runs the built Program.dll as a child process, sends it five lines, closes its input and checks
 * the exact text it prints before exiting.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Xunit;

public class ProgramTests
{
    [Fact]
    public async Task PrintsPatternsAndStopsAtEndOfInput()
    {
        var start = new ProcessStartInfo("dotnet", "Program.dll")
        {
            WorkingDirectory = AppContext.BaseDirectory,
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        using var program = Process.Start(start);
        // Numbers print as the little-endian bytes of their low 32 bits: 305419896 is 0x12345678,
        // -1 gives all 0xFF, and 4294967296 (2^32) gives zeros; "abc" and the empty line are
        // rejected.
        program.StandardInput.Write("305419896\n-1\n4294967296\nabc\n\n");
        program.StandardInput.Close();
        // Output is read before waiting, so a full pipe cannot block the child.
        var output = program.StandardOutput.ReadToEndAsync();
        bool stopped = program.WaitForExit(10000);
        // A hung program is killed after ten seconds, so the test fails instead of stalling.
        if (!stopped) program.Kill();
        Assert.True(stopped);
        // The last bare prompt shows one more read that hits end of input.
        Assert.Equal(
            "ID : BYTE pattern[] = { 0x78, 0x56, 0x34, 0x12 };\n" +
            "ID : BYTE pattern[] = { 0xFF, 0xFF, 0xFF, 0xFF };\n" +
            "ID : BYTE pattern[] = { 0x00, 0x00, 0x00, 0x00 };\n" +
            "ID : ID NOT VAILED\n" +
            "ID : ID NOT VAILED\n" +
            "ID : ", await output);
    }
}
