/*
 * Holds one client row of the clientes table for Dapper.Contrib, tied to a company by idempresas.
 * Assigning dtnascimento also fills two in-memory values, age and a birthday flag, measured
 * against the local clock at that moment. Both are Write(false), so they never go out on insert or
 * update.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clientes")]
    public class Cliente
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Sexo")]
        [Required]
        public string sexo { get; set; }
        [Display(Name = "Empresa")]
        [Required]
        public long idempresas { get; set; }
        [Display(Name = "Nome")]
        [Required]
        public string nome { get; set; }
        [Display(Name = "Sobrenome")]
        [Required]
        public string sobrenome { get; set; }
        /// <summary>
        /// cpf, email and cep carry no [Required], so validation lets them be null or empty; the
        /// required strings reject null, empty and whitespace-only values.
        /// </summary>
        [Display(Name = "CPF")]
        public string cpf { get; set; }

        /// <summary>
        /// Backing field for dtnascimento; until the setter runs, idade stays 0 and aniversariante
        /// false.
        /// </summary>
        private DateTime pDtNascimento;
        private int pIdade;
        private bool pAniversariante;

        [Display(Name = "Data Nascimento")]
        [Required]
        public DateTime dtnascimento 
        {
            get
            { 
                return pDtNascimento;
            }
            set
            {
                pDtNascimento = value;
                // Age starts as the difference in calendar years, then drops by one if this year's
                // birthday has not come yet: someone born 30 calendar years ago whose birthday
                // falls next month gets 30 - 1 = 29.
                pIdade = DateTime.Now.Year - pDtNascimento.Year;
                if (DateTime.Now.Month < pDtNascimento.Month || (DateTime.Now.Month == pDtNascimento.Month && DateTime.Now.Day < pDtNascimento.Day))
                {
                    pIdade--;
                }
                // The flag is true only when both day and month match today, so a client born on
                // the 29th of February is never flagged in a non-leap year.
                if (DateTime.Now.Day == pDtNascimento.Day)
                {
                    if (DateTime.Now.Month == pDtNascimento.Month)
                    {
                        pAniversariante = true;
                    }
                    else
                    {
                        pAniversariante = false;
                    }
                }
                else
                {
                    pAniversariante = false;
                }
            }
        }
        [Display(Name = "Estado Civil")]
        [Required]
        public string estadocivil { get; set; }
        [Display(Name = "Email")]
        public string email { get; set; }
        [Display(Name = "Celular")]
        [Required]
        public string celular { get; set; }
        [Display(Name = "Endereço")]
        [Required]
        public string endereco { get; set; }
        [Display(Name = "Número")]
        [Required]
        public int numero { get; set; }
        [Display(Name = "Bairro")]
        [Required]
        public string bairro { get; set; }
        [Display(Name = "Cidade")]
        [Required]
        public string cidade { get; set; }
        [Display(Name = "Estado")]
        [Required]
        public string estado { get; set; }
        [Display(Name = "Cep")]
        public string cep { get; set; }

        /// <summary>
        /// Write(false) keeps idade out of inserts and updates. Assigning it directly replaces the
        /// value computed from dtnascimento until dtnascimento is set again, so the later of the
        /// two assignments wins.
        /// </summary>
        [Write(false)]
        [Display(Name = "Idade")]
        public int idade 
        { 
            get 
            { 
                return pIdade;
            } 
            set 
            { 
                pIdade = value;
            } 
        }
        /// <summary>
        /// Same pattern as idade: in-memory only, recomputed on each dtnascimento assignment.
        /// </summary>
        [Write(false)]
        [Display(Name = "Aniversariante")]
        public bool aniversariante 
        { 
            get
            {
                return pAniversariante;
            } 
            set 
            { 
                pAniversariante = value;
            }
        }
    }
}
