/*
 * Prints the first column of each row in the local pubs database's authors table to the console.
 */
using System;
using System.Data.SqlClient; 
 
namespace GetAuthors 
{ 
class Program 
{ 
  static void Main(string[] args) 
  { 
    SqlConnection conn = new SqlConnection(
      "server=.;database=pubs;integrated security=sspi" ); 
 
    SqlCommand cmd = new SqlCommand("select * from authors", conn); 
 
    conn.Open(); 
    // ExecuteReader needs an open connection, so Open must run first.
    SqlDataReader dr = cmd.ExecuteReader(); 
    while (dr.Read()) Console.WriteLine(dr[0]); 
    cmd.Dispose(); 
    conn.Dispose(); 
  } 
}
}
