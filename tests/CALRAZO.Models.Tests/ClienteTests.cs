/*
 * Checks that the birth date gives the expected age and birthday flag, and that assigning either
 * one afterwards replaces the computed value.
 */
using System;
using Xunit;

namespace CALRAZO.Models.Tests
{
    /// <summary>
    /// dtnascimento works out idade and aniversariante; setting either directly overrides it.
    /// </summary>
    public class ClienteTests
    {
        [Fact]
        public void Dtnascimento_works_out_idade_and_aniversariante()
        {
            Cliente cliente = new Cliente { dtnascimento = DateTime.Today.AddYears(-40) };
            Assert.Equal(40, cliente.idade);
            Assert.True(cliente.aniversariante);

            // With the 40th birthday moved to tomorrow, the age drops to 39 and the flag turns
            // false.
            cliente.dtnascimento = DateTime.Today.AddYears(-40).AddDays(1);
            Assert.Equal(39, cliente.idade);
            Assert.False(cliente.aniversariante);

            // These assignments come after dtnascimento, and the test expects them to stick.
            cliente.idade = 7;
            cliente.aniversariante = true;
            Assert.Equal(7, cliente.idade);
            Assert.True(cliente.aniversariante);
        }
    }
}
