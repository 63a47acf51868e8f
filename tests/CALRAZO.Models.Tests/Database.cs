using System;
using Npgsql;

namespace CALRAZO.Models.Tests
{
    /// <summary>
    /// Opens the database that scripts/db.sh starts, or the one the CALRAZO_DB setting names.
    /// </summary>
    public static class Database
    {
        public static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("CALRAZO_DB")
                ?? "Host=localhost;Port=5433;Username=postgres;Database=calrazo");
            connection.Open();
            return connection;
        }
    }
}
