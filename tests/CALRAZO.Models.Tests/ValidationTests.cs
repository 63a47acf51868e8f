/*
 * Validates models with DataAnnotations across all properties and checks which [Required] members
 * fail and what their messages say.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Xunit;

namespace CALRAZO.Models.Tests
{
    /// <summary>
    /// [Required] rejects a missing string, naming its [Display] label; a value type 0 passes.
    /// </summary>
    public class ValidationTests
    {
        private static List<ValidationResult> Validate(object model)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            // With true, every attribute is checked and every failure is collected, not only the
            // first.
            Validator.TryValidateObject(model, new ValidationContext(model), results, true);
            return results;
        }

        [Fact]
        public void Required_rejects_empty_strings_with_their_labels()
        {
            // The empty senha and the null token both fail, so exactly two messages come back,
            // carrying the labels Senha and Token.
            Usuario usuario = new Usuario { idempresas = 1, nome = "Ana", usuario = "ana", senha = "", ativo = "S", token = null };
            List<string> messages = Validate(usuario).Select(r => r.ErrorMessage).ToList();
            Assert.Equal(2, messages.Count);
            Assert.Contains(messages, m => m.Contains("Senha"));
            Assert.Contains(messages, m => m.Contains("Token"));

            usuario.senha = "segredo";
            usuario.token = "abc";
            Assert.Empty(Validate(usuario));
        }

        [Fact]
        public void Required_passes_a_zero_decimal()
        {
            // A decimal 0 is still a value rather than null, so the test expects no errors.
            Assert.Empty(Validate(new ClienteFinanceiro { idclientes = 1, idmetodospagamento = 1, valor = 0 }));
        }
    }
}
