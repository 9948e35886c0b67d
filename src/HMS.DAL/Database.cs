using System;
using Npgsql;

namespace HMS.DAL
{
    /// <summary>
    /// Runs the DAL classes' SQL on PostgreSQL. Each @Name in the SQL takes the value of the entity's
    /// property of that name, as a parameter; a null property is written as NULL.
    /// </summary>
    internal static class Database
    {
        internal static readonly string ConnectionString = Environment.GetEnvironmentVariable("HMS_CONNECTION")
            ?? "Host=localhost;Database=hms;Username=hms;Password=hms";

        /// <summary>Runs the SQL and returns how many rows it wrote.</summary>
        internal static int Execute(string sql, object entity)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                foreach (var property in entity.GetType().GetProperties())
                {
                    if (sql.Contains("@" + property.Name))
                        command.Parameters.AddWithValue(property.Name, property.GetValue(entity) ?? DBNull.Value);
                }
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Runs the SQL and returns true, or throws ArgumentException with the message where it wrote no row.</summary>
        internal static bool Run(string sql, object entity, string message)
        {
            if (Execute(sql, entity) == 0)
                throw new ArgumentException(message);
            return true;
        }
    }
}
