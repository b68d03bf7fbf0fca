/*
 * Runs each program through its own entry point and compares its printed output with fixed text
 * from the pubs data. Run points the console at a fresh StringWriter first, so a test sees only
 * its own program's output.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

// Each program run through its own entry point, on the shipped pubs.sql
public class ProgramTests
{
    static string Run(string assembly)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    [Fact]
    public void GetAuthorsPrintsEachAuId()
    {
        Assert.Equal("172-32-1176\n213-46-8915\n238-95-7766\n", Run("GetAuthors"));
    }

    [Fact]
    public void GetPointsPrintsEachPointTwice()
    {
        Assert.Equal("1:2\n1:2\n3:-4\n3:-4\nNULL\n0:0\n", Run("GetPoints"));
    }

    [Fact]
    public void HostSendsTheAuthorsRowsThenAddsTwoThenSumsThePoints()
    {
        // The last line is the traced point sum: 1:2 plus 3:-4 gives 4:-2, with the NULL row
        // adding nothing and 0:0 leaving it unchanged.
        Assert.Equal("172-32-1176\tWhite\tJohnson\n213-46-8915\tGreen\tMarjorie\n238-95-7766\tCarson\tCheryl\n5\n4:-2\n", Run("Program"));
    }
}
