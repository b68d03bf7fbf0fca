/*
 * Registers a SQL Server CLR scalar function that adds two integers.
 */
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

public class UserDefinedFunctions
{
    [Microsoft.SqlServer.Server.SqlFunction]
    public static SqlInt32 AddTwo(SqlInt32 x, SqlInt32 y)
    {
        // A Null operand gives Null, and overflow throws.
        return x + y;
    }
}
