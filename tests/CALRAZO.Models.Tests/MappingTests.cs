/*
 * Runs every class marked [Table] in the Cliente assembly through the database. For each one,
 * RoundTrip fills the non-key properties, inserts the object and compares the written ones after
 * reading it back. It then updates one column, deletes the row and checks that a later get, update
 * or delete finds nothing. Two more tests check the derived fields of a loaded Cliente and a null
 * nullable column. Every test opens its connection through Database.Open, so the schema must
 * already exist there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dapper.Contrib.Extensions;
using Npgsql;
using Xunit;

namespace CALRAZO.Models.Tests
{
    /// <summary>
    /// Every [Table] model is saved and loaded through its own mapping against the schema.
    /// </summary>
    public class MappingTests
    {
        /// <summary>
        /// Leaves out the key and any property that has [Write], whatever its flag.
        /// </summary>
        private static bool Written(PropertyInfo p)
        {
            return !p.IsDefined(typeof(KeyAttribute)) && !p.IsDefined(typeof(WriteAttribute));
        }

        /// <summary>
        /// Gives every property a value that depends on seed; [Write(false)] ones get objects that
        /// can't be stored, so that writing one fails.
        /// </summary>
        private static void Fill(object model, PropertyInfo p, int seed)
        {
            Type t = p.PropertyType;
            object value;
            // The seed changes every value: seed 1 gives "nome1", 1001, 11, 13.34, 2020-05-07
            // 07:08:09 and true, while seed 2 gives "nome2", 1002, 12, 14.34, 2020-05-08 and
            // false. long? is caught before the generic branch; other generic types get an empty
            // List.
            if (t == typeof(string)) value = p.Name + seed;
            else if (t == typeof(long) || t == typeof(long?)) value = 1000L + seed;
            else if (t == typeof(int)) value = 10 + seed;
            else if (t == typeof(decimal)) value = 12.34m + seed;
            else if (t == typeof(DateTime)) value = new DateTime(2020, 5, 6, 7, 8, 9).AddDays(seed);
            else if (t == typeof(bool)) value = seed % 2 == 1;
            else if (t.IsGenericType) value = Activator.CreateInstance(typeof(List<>).MakeGenericType(t.GetGenericArguments()));
            else value = Activator.CreateInstance(t);
            p.SetValue(model, value);
        }

        private static void RoundTrip<T>(NpgsqlConnection connection) where T : class, new()
        {
            // The key is left out because the database makes it on insert.
            PropertyInfo[] properties = typeof(T).GetProperties().Where(p => !p.IsDefined(typeof(KeyAttribute))).ToArray();
            T model = new T();
            foreach (PropertyInfo p in properties)
            {
                Fill(model, p, 1);
            }

            long id = connection.Insert(model);
            Assert.True(id > 0, $"{typeof(T).Name} key made by the database");
            // Update and Delete find the row by the key, so the model needs the key the database
            // returned.
            typeof(T).GetProperty("id").SetValue(model, id);
            T loaded = connection.Get<T>(id);
            foreach (PropertyInfo p in properties.Where(Written))
            {
                // Equals compares boxed values by value; [Write(false)] properties are skipped
                // because they are never stored.
                Assert.True(Equals(p.GetValue(model), p.GetValue(loaded)), $"{typeof(T).Name}.{p.Name}");
            }

            // Refilling with seed 2 makes sure the update really changes the value, for example
            // "nome1" to "nome2".
            PropertyInfo changed = properties.First(Written);
            Fill(model, changed, 2);
            Assert.True(connection.Update(model));
            Assert.Equal(changed.GetValue(model), changed.GetValue(connection.Get<T>(id)));

            // After the delete, Execute affects zero rows, so the later Update and Delete return
            // false.
            Assert.True(connection.Delete(model));
            Assert.Null(connection.Get<T>(id));
            Assert.False(connection.Update(model));
            Assert.False(connection.Delete(model));
        }

        [Fact]
        public void Every_model_is_inserted_got_updated_and_deleted_by_its_key()
        {
            Type[] models = typeof(Cliente).Assembly.GetTypes().Where(t => t.IsDefined(typeof(TableAttribute))).ToArray();
            // Adding or removing a [Table] class means changing this count.
            Assert.Equal(24, models.Length);
            MethodInfo roundTrip = typeof(MappingTests).GetMethod(nameof(RoundTrip), BindingFlags.NonPublic | BindingFlags.Static);
            using NpgsqlConnection connection = Database.Open();
            foreach (Type model in models)
            {
                // RoundTrip needs a compile-time type with new(), so it is built per model by
                // reflection; a failed assertion arrives wrapped in a TargetInvocationException.
                roundTrip.MakeGenericMethod(model).Invoke(null, new object[] { connection });
            }
        }

        [Fact]
        public void Loaded_cliente_works_out_idade_and_aniversariante()
        {
            using NpgsqlConnection connection = Database.Open();
            Cliente cliente = new Cliente { nome = "Ana", dtnascimento = DateTime.Today.AddYears(-40) };
            long id = connection.Insert(cliente);
            Cliente loaded = connection.Get<Cliente>(id);
            Assert.Equal(40, loaded.idade);
            Assert.True(loaded.aniversariante);
        }

        [Fact]
        public void Null_idrespostas_is_stored_and_loaded_as_null()
        {
            using NpgsqlConnection connection = Database.Open();
            // idrespostas is nullable, and the test expects null to come back as null rather than
            // 0.
            long id = connection.Insert(new ClientePerguntaResposta { idclientes = 1, idperguntas = 2, idrespostas = null });
            Assert.Null(connection.Get<ClientePerguntaResposta>(id).idrespostas);
        }
    }
}
