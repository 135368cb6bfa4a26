/*
 * The connection to the database, from the connection string in SQL_CONNECTION_STRING.
 */
using System;
using System.Data.SqlClient;

namespace DLLUtility
{
    public class Config
    {
        public SqlConnection con = new SqlConnection(Environment.GetEnvironmentVariable("SQL_CONNECTION_STRING"));
    }
}
