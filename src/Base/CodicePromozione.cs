/*
 * Stores one generated coupon code with an optional validity window and campaign label in
 * CODICI_PROMOZIONE; it has no navigation to Promozione.
 */
using TelnoVex.R1Engine.Common.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.Base
{
    /// <summary>
    /// Coupon promozoli generati
    /// </summary>
    [Table("CODICI_PROMOZIONE")]
    public class CodicePromozione : AuditEntityBase
    {
        /// <summary>
        /// The 20-character limit matches Promozione.Codice.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Codice { get; set; }

        public string Descrizione { get; set; }

        [Required]
        public bool Disponibile { get; set; } = false;

        public DateTime? DataInizio { get; set; }

        public DateTime? DataFine { get; set; }

        public string Campagna { get; set; }
    }
}
