/*
 * Runs a demonstration against PostgreSQL. It creates a company and two of its clients, reads the
 * clients back and prints each one's age and birthday flag. It then validates an unsaved client
 * with an empty name and prints the errors. Last, it books an appointment and reads it back,
 * joined with the client's name, into an AgendamentoDTO. Each insert returns the key the database
 * made, and later inserts use it as a foreign key, so the steps must stay in this order; every run
 * adds new rows and deletes none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CALRAZO.Models.DTO;
using Dapper;
using Dapper.Contrib.Extensions;
using Npgsql;

namespace CALRAZO.Models.Example
{
    /// <summary>
    /// The caller's part: opens the connection, saves and loads models, validates one and fills a DTO.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Every field except company, name and birth date gets a fixed value, so the two clients
        /// differ only in those three.
        /// </summary>
        private static Cliente NovoCliente(long idempresas, string nome, DateTime dtnascimento)
        {
            return new Cliente
            {
                idempresas = idempresas, sexo = "F", nome = nome, sobrenome = "Souza", dtnascimento = dtnascimento,
                estadocivil = "Solteira", celular = "11999990000", endereco = "Rua A", numero = 10,
                bairro = "Centro", cidade = "Campinas", estado = "SP"
            };
        }

        public static void Main()
        {
            using NpgsqlConnection connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("CALRAZO_DB")
                ?? "Host=localhost;Port=5433;Username=postgres;Database=calrazo");
            connection.Open();

            long idempresas = connection.Insert(new Empresa
            {
                razaosocial = "Clínica Exemplo", celular = "11988887777", endereco = "Av. B", numero = 200,
                bairro = "Centro", cidade = "Campinas", estado = "SP"
            });
            long idana = connection.Insert(NovoCliente(idempresas, "Ana", DateTime.Today.AddYears(-30)));
            // The birthday is the first of next month, so it is never today: month 12 gives 12 %
            // 12 + 1 = 1 and month 3 gives 4.
            long idbia = connection.Insert(NovoCliente(idempresas, "Bia", new DateTime(1990, DateTime.Today.Month % 12 + 1, 1)));
            foreach (long id in new[] { idana, idbia })
            {
                // Get loads the row by its key, so the printed idade and aniversariante come from
                // the stored birth date.
                Cliente cliente = connection.Get<Cliente>(id);
                Console.WriteLine($"{cliente.nome}: idade {cliente.idade}, aniversariante {cliente.aniversariante}");
            }

            Cliente semNome = NovoCliente(idempresas, "", DateTime.Today.AddYears(-20));
            List<ValidationResult> erros = new List<ValidationResult>();
            // Passing true checks every validation attribute, not just [Required]; the empty nome
            // fails because [Required] rejects empty strings.
            Validator.TryValidateObject(semNome, new ValidationContext(semNome), erros, true);
            foreach (ValidationResult erro in erros)
            {
                Console.WriteLine(erro.ErrorMessage);
            }

            DateTime inicio = DateTime.Today.AddDays(1).AddHours(9);
            long idagendamento = connection.Insert(new ClienteAgendamento { idclientes = idana, dtinicial = inicio, dtfinal = inicio.AddHours(1) });
            // QuerySingle throws unless exactly one row comes back; Dapper maps the selected
            // columns onto the DTO members of the same name.
            AgendamentoDTO agendamento = connection.QuerySingle<AgendamentoDTO>(
                "select a.id, a.idclientes, c.nome, a.dtinicial, a.dtfinal from clientesagendamentos a " +
                "join clientes c on c.id = a.idclientes where a.id = @id", new { id = idagendamento });
            Console.WriteLine($"Agendamento {agendamento.id}: {agendamento.nome}, {agendamento.dtinicial:dd/MM/yyyy HH:mm} a {agendamento.dtfinal:HH:mm}");
        }
    }
}
