/*
 * Checks a connection string by opening a SQL Server connection; any failure surfaces as an
 * exception.
 */
using System.Data.SqlClient;

namespace Dravidor.Business
{
    public static class DatabaseHelper
    {
        public static void TestConnectionString(string connectionString)
        {
            using (var connection = new SqlConnection(connectionString))
                connection.Open();
        }
    }
}
