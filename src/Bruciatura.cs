using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;

namespace TelnoVex.R1Engine.PRM.Entities
{
    /// <summary>
    /// Records one use of a promotion at the till, against a fidelity card and a document.
    /// </summary>
    [Table("BRUCIATURE_PROMOZIONE")]
    public class Bruciatura: AuditEntityBase
    {
        /// <summary>
        /// Campo utilizzato per garantire unicità della bruciatura
        /// </summary>
        [Required, StringLength(100)]
        public string CodBruciatura { get; set; }

        /// <summary>
        /// This is a non-nullable int, so a missing customer is stored as 0, not null.
        /// </summary>
        public int ExtClienteID { get; set; }

        [Required, StringLength(30)]
        public string ExtCodiceFidelity { get; set; }

        /// <summary>
        /// Data di carico della cassa
        /// </summary>
        public DateTime DataUtilizzo { get; set; }

        /// <summary>
        /// The document id is also a plain int and defaults to 0 when not set.
        /// </summary>
        public int ExtIDDocumento { get; set; }

        /// <summary>
        /// Campo a scopo di reportistica
        /// </summary>
        public int NumeroScontrino { get; set; }

        public CanaleEnum Canale { get; set; }

        /// <summary>
        /// This code is stored as text with no foreign key. Keep its length of 20 in step with
        /// VisitaPremiataDettaglio.CodicePromo.
        /// </summary>
        [StringLength(20)]
        public string CodicePromozione { get; set; }

        [StringLength(8)]
        public string ExtCodiceNegozio { get; set; }
    }
}
