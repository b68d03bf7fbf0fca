using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

public class StoredProcedures
{
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void GetAuthors()
    {
        // The context connection reuses the calling session inside SQL Server, so this only runs
        // as a CLR procedure.
        SqlConnection connection = new SqlConnection("context connection=true");
        SqlCommand command = new SqlCommand("select * from authors", connection);

        // Open the connection, execute the SELECT, and send the output to the client using the SqlPipe object
        connection.Open();
        SqlDataReader reader = command.ExecuteReader();

        // SqlContext.Pipe exists only when running inside SQL Server.
        if (SqlContext.IsAvailable) {
            SqlContext.Pipe.Send( reader );
        }

        command.Dispose();
        connection.Dispose();
    }
};
