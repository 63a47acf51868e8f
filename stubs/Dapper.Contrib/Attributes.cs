// Stand-in for Dapper.Contrib, which NuGet does not serve here: the mapping attributes the models use.
using System;

namespace Dapper.Contrib.Extensions
{
    /// <summary>
    /// Names the table a class is stored in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>
    /// Marks the column the database fills on insert and that finds the row on get, update and delete.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute
    {
    }

    /// <summary>
    /// With false, keeps a property out of inserts and updates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class WriteAttribute : Attribute
    {
        public WriteAttribute(bool write)
        {
            Write = write;
        }

        public bool Write { get; }
    }
}
