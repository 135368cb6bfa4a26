/*
 * The call state BAL and DAL share, and the connection from SQL_CONNECTION_STRING.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DLLUtility
{
    public class Utility
    {
        public int opcode { get; set; }
        public string who { get; set; }
        public DataSet DS { get; set; }
        public bool isException { get; set; }
        public string exceptionMessage { get; set; }
    }

    public class Config
    {
        public SqlConnection con = new SqlConnection(Environment.GetEnvironmentVariable("SQL_CONNECTION_STRING"));
    }
}
