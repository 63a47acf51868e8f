/*
 * Stores one dated assessment of a client in clienteshistoricos: body measures, health figures,
 * free-text intake notes and photo fields, optionally tied to a diet and a workout plan. The
 * numeric figures, imc included, are stored as given; the class computes none of them from peso or
 * altura. The cliente, dieta and treino objects are Write(false), so only their ids are persisted.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace CALRAZO.Models
{
    [Table("clienteshistoricos")]
    public class ClienteHistorico
    {
        [Key]
        [Display(Name = "Código")]
        public long id { get; set; }
        [Display(Name = "Cliente")]
        [Required]
        public long idclientes { get; set; }
        /// <summary>
        /// iddietas and idtreinos have no [Required]; as plain longs they hold 0 when left unset.
        /// </summary>
        [Display(Name = "Dieta")]
        public long iddietas { get; set; }
        [Display(Name = "Treino")]
        public long idtreinos { get; set; }
        [Display(Name = "Data Histórico")]
        [Required]
        public DateTime dthistorico { get; set; }
        /// <summary>
        /// Units follow the labels: altura in metres, peso in kilograms, protein in grams and water
        /// in litres per day, basal rate in kcal. [Required] cannot reject a decimal, so an unset
        /// measure is stored as 0.
        /// </summary>
        [Display(Name = "Altura(MTS)")]
        [Required]
        public decimal altura { get; set; }
        [Display(Name = "Peso(KG)")]
        [Required]
        public decimal peso { get; set; }
        [Display(Name = "IMC")]
        [Required]
        public decimal imc { get; set; }
        [Display(Name = "Tx Met. Basal (Kcal)")]
        [Required]
        public decimal txmetabolicabasal { get; set; }
        [Display(Name = "Qtd. Prot. Diária (Grs)")]
        [Required]
        public decimal qtdproteinadiaria { get; set; }
        [Display(Name = "Qtd. Água Diária (Lts)")]
        [Required]
        public decimal qtdaguadiaria { get; set; }
        /// <summary>
        /// Body circumferences, one per side where the body has two; the type records no unit for
        /// them.
        /// </summary>
        [Display(Name = "Busto")]
        [Required]
        public decimal busto { get; set; }
        [Display(Name = "Braço Esquerdo")]
        [Required]
        public decimal bracoesquerdo { get; set; }
        [Display(Name = "Braço Direito")]
        [Required]
        public decimal bracodireito { get; set; }
        [Display(Name = "Abdômem Superior")]
        [Required]
        public decimal abdomemsuperior { get; set; }
        [Display(Name = "Abdômen Inferior")]
        [Required]
        public decimal abdomeminferior { get; set; }
        [Display(Name = "Quadril")]
        [Required]
        public decimal quadril { get; set; }
        [Display(Name = "Culote")]
        [Required]
        public decimal culote { get; set; }
        [Display(Name = "Coxa Esquerda")]
        [Required]
        public decimal coxaesquerda { get; set; }
        [Display(Name = "Coxa Direita")]
        [Required]
        public decimal coxadireita { get; set; }
        [Display(Name = "Pant. Esquerda")]
        [Required]
        public decimal panturrilhaesquerda { get; set; }
        [Display(Name = "Pant. Direita")]
        [Required]
        public decimal panturrilhadireita { get; set; }
        /// <summary>
        /// These text fields and the two photo fields carry no [Required] and may be null.
        /// </summary>
        [Display(Name = "Motivo Trat.")]
        public string motivotratamento { get; set; }
        [Display(Name = "Alergias")]
        public string alergias { get; set; }
        [Display(Name = "Cremes em Uso")]
        public string cremesuso { get; set; }
        [Display(Name = "Medicamentos em Uso")]
        public string medicamentosuso { get; set; }
        [Display(Name = "Foto Frente")]
        public string fotofrente { get; set; }
        [Display(Name = "Foto Perfil")]
        public string fotoperfil { get; set; }
        [Display(Name = "Observações")]
        public string observacao { get; set; }
        /// <summary>
        /// Navigation objects that Dapper.Contrib skips on insert and update.
        /// </summary>
        [Write(false)]
        public Cliente cliente { get; set; }
        [Write(false)]
        public Dieta dieta { get; set; }
        [Write(false)]
        public Treino treino { get; set; }

    }
}
