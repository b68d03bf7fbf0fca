/*
 * Reads every thepoint value from pointtab in the local pubs database and prints each one twice,
 * first through its own string form and then as its x and y fields.
 */
using System;
using System.Data.SqlClient;

namespace GetPoints
{
    class Program
    {
        static void Main(string[] args)
        {
            SqlConnection thisconn = new SqlConnection("server=.;" +
                "integrated security=sspi;database=pubs");
            SqlCommand thiscommand = new SqlCommand(
                "select thepoint from pointtab", thisconn);
            thisconn.Open();
            SqlDataReader thisreader = thiscommand.ExecuteReader();

            while (thisreader.Read())
            {
                // The cast throws InvalidCastException for any value that is not a Point,
                // including a database null.
                Point apt = (Point) thisreader[0];
                Console.WriteLine(apt);
                Console.WriteLine("{0}:{1}", apt.x, apt.y);
            }
            thisreader.Close();
            thiscommand.Dispose();
            thisconn.Dispose();
        }
    }
}
