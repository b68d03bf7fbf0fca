/*
 * Sums Point values coordinate by coordinate as a SQL Server aggregate, starting from 0:0,
 * skipping null inputs and adding partial sums together in Merge.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

[Serializable]
[SqlUserDefinedAggregate(Format.Native)]
public struct PointAdder
{
    private Point theanswer;
    
    private int reserved;

    public void Init()
    {
        theanswer = Point.Parse("0:0");
    }

    public void Accumulate(Point Value)
    {
        // Null points add nothing, so the inputs 1:2, NULL and 3:4 end at 4:6.
        if (!Value.IsNull)
        {
            theanswer.x += Value.x;
            theanswer.y += Value.y;
        }
    }

    public void Merge(PointAdder Group)
    {
        theanswer.x += Group.theanswer.x;
        theanswer.y += Group.theanswer.y;
    }

    public Point Terminate()
    {
        return theanswer;
    }
}
