// Stand-in for Dapper.Contrib, which NuGet does not serve here: Get, Insert, Update and Delete over
// IDbConnection, with SQL built from [Table], [Key] and [Write(false)]. Execution and row mapping are
// handed to the served Dapper package; every value goes as a parameter.
using System;
using System.Data;
using System.Linq;
using System.Reflection;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// Saves and loads a class through its own mapping attributes.
    /// </summary>
    public static class SqlMapperExtensions
    {
        /// <summary>
        /// Returns the row whose key is id, or null when there is none.
        /// </summary>
        public static T Get<T>(this IDbConnection connection, object id) where T : class
        {
            string key = Key(typeof(T)).Name;
            DynamicParameters parameters = new DynamicParameters();
            parameters.Add(key, id);
            return connection.QuerySingleOrDefault<T>($"select * from {Table(typeof(T))} where {key} = @{key}", parameters);
        }

        /// <summary>
        /// Inserts the written columns, leaving the key to the database, and returns the key it made.
        /// </summary>
        public static long Insert<T>(this IDbConnection connection, T entity) where T : class
        {
            string[] columns = Columns(typeof(T));
            string sql = $"insert into {Table(typeof(T))} ({string.Join(", ", columns)}) " +
                $"values ({string.Join(", ", columns.Select(c => "@" + c))}) returning {Key(typeof(T)).Name}";
            return connection.ExecuteScalar<long>(sql, entity);
        }

        /// <summary>
        /// Writes the written columns to the row found by the key; false when there is no such row.
        /// </summary>
        public static bool Update<T>(this IDbConnection connection, T entity) where T : class
        {
            string key = Key(typeof(T)).Name;
            string sql = $"update {Table(typeof(T))} set {string.Join(", ", Columns(typeof(T)).Select(c => c + " = @" + c))} where {key} = @{key}";
            return connection.Execute(sql, entity) > 0;
        }

        /// <summary>
        /// Deletes the row found by the key; false when there is no such row.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entity) where T : class
        {
            string key = Key(typeof(T)).Name;
            return connection.Execute($"delete from {Table(typeof(T))} where {key} = @{key}", entity) > 0;
        }

        private static string Table(Type type)
        {
            return type.GetCustomAttribute<TableAttribute>().Name;
        }

        private static PropertyInfo Key(Type type)
        {
            return type.GetProperties().Single(p => p.IsDefined(typeof(KeyAttribute)));
        }

        private static string[] Columns(Type type)
        {
            return type.GetProperties()
                .Where(p => !p.IsDefined(typeof(KeyAttribute)) && p.GetCustomAttribute<WriteAttribute>()?.Write != false)
                .Select(p => p.Name)
                .ToArray();
        }
    }
}
