/*
 * Represents a SQL Server point with integer x and y, the text form "x:y" and a null flag; Parse
 * and ToString convert between text and value.
 */
using Microsoft.SqlServer.Server;
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;

[Serializable]
[SqlUserDefinedType(Format.Native)]
public struct Point : INullable
{
    public int x;
    public int y;
    public int var1;

    /// <summary>
    /// Defaults to false, so a default Point is a non-null 0:0; only the Null property sets it
    /// true.
    /// </summary>
    private bool m_Null;

    public override string ToString()
    {
        if (IsNull) return "NULL";
        else return string.Format("{0}:{1}", x, y);
    }

    public bool IsNull
    {
        get { return m_Null; }
    }

    public static Point Null
    {
        get { return new Point { m_Null = true }; }
    }

    public static Point Parse(SqlString s)
    {
        if (s.IsNull)
            return Null;
        else
        {
            var u = new Point { m_Null = false };
            // For "3:-4" this gives x 3 and y -4; any parts after the second are ignored.
            string[] s1 = s.Value.Split(':');
            u.x = int.Parse(s1[0]);
            u.y = int.Parse(s1[1]);
            return u;
        }
    }

    public string Method1()
    {
        return "Hello";
    }

    public static SqlString Method2()
    {
        return new SqlString("Hello");
    }
}
