/*
 * Records one issued voucher for a Buono: the store, till and origin that produced it, its code,
 * dates, optional customer, usage date and discount.
 */
using TelnoVex.R1Engine.Common.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterBuoni
{
    [Table("CLUSTER_BUONI_SCONTO_RIGHE")]
    public class BuonoRiga : AuditEntityBase
    {
        public int IDRiga { get; set; }

        public int BuonoID { get; set; }

        public virtual Buono Buono { get; set; }

        public DateTime DataInizio { get; set; }

        public DateTime DataScadenza { get; set; }

        [Required]
        [StringLength(8)]
        public string ExtCodiceNegozio { get; set; }

        [Required]
        public int NumeroCassa { get; set; }

        [Required]
        public int IDNegozio { get; set; }

        [Required]
        public int IDProvenienza { get; set; }

        [Required]
        [StringLength(30)]
        public string Codice { get; set; }

        /// <summary>
        /// Required but with no length limit, unlike Codice's 30.
        /// </summary>
        [Required]
        public string CodicePromozione { get; set; }

        public int? ExtClienteID { get; set; }

        public DateTime? DataUtilizzo { get; set; }

        /// <summary>
        /// Both discount fields are nullable, and nothing here requires exactly one of them, so a
        /// row may carry a percentage, a value, both or neither.
        /// </summary>
        public decimal? ScontoPercentuale { get; set; }

        public decimal? ScontoValore { get; set; }
    }
}
