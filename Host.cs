// Does SQL Server's part: runs the routines as exec GetAuthors, select dbo.AddTwo(2, 3) and select dbo.PointAdder(thepoint) from pointtab would.
using System;
using System.Data.SqlClient;

// Runs each routine directly, as SQL Server would on exec GetAuthors and select dbo.AddTwo(2, 3).
StoredProcedures.GetAuthors();
Console.WriteLine(UserDefinedFunctions.AddTwo(2, 3));

SqlConnection connection = new SqlConnection("server=.;database=pubs;integrated security=sspi");
SqlCommand command = new SqlCommand("select thepoint from pointtab", connection);
connection.Open();
SqlDataReader reader = command.ExecuteReader();
PointAdder adder = new PointAdder();
adder.Init();
while (reader.Read())
{
    adder.Accumulate((Point) reader[0]);
}
// With the stored points 1:2, 3:-4, NULL and 0:0, this prints 4:-2.
Console.WriteLine(adder.Terminate());
reader.Close();
command.Dispose();
connection.Dispose();
