/*
 * Calls the routines directly, outside any host, and checks how they treat null: AddTwo gives null
 * for a null argument, a null Point prints NULL, and PointAdder folds a second group into its sum.
 */
using System.Data.SqlTypes;
using Xunit;

public class RoutineTests
{
    [Fact]
    public void AddTwoAddsAndGivesNullForANullArgument()
    {
        Assert.Equal(5, UserDefinedFunctions.AddTwo(2, 3).Value);
        Assert.True(UserDefinedFunctions.AddTwo(SqlInt32.Null, 3).IsNull);
    }

    [Fact]
    public void PointParsesAndPrintsBackAndNullPrintsNull()
    {
        Assert.Equal("3:-4", Point.Parse("3:-4").ToString());
        Assert.Equal("NULL", Point.Parse(SqlString.Null).ToString());
    }

    [Fact]
    public void PointAdderSkipsNullMergesAGroupAndTerminatesWithTheSum()
    {
        var group = new PointAdder();
        group.Init();
        group.Accumulate(Point.Parse("3:-4"));
        var adder = new PointAdder();
        adder.Init();
        adder.Accumulate(Point.Parse("1:2"));
        adder.Accumulate(Point.Null);
        // Merge brings in the other group's 3:-4, so the expected sum is 1:2 plus 3:-4, which is
        // 4:-2, and the null point adds nothing.
        adder.Merge(group);
        Assert.Equal("4:-2", adder.Terminate().ToString());
    }
}
