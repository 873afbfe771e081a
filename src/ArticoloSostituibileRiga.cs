/*
 * One substitute article row in ARTICOLI_SOSTITUIBILI_RIGHE, carrying its own Guid, a substitute
 * code of at most 50 characters and a required description, and pointing back to its
 * ArticoloSostituibile.
 */
using TelnoVex.R1Engine.Common.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities
{
    [Table("ARTICOLI_SOSTITUIBILI_RIGHE")]
    public class ArticoloSostituibileRiga : AuditEntityBase
    {
        [Required]
        public Guid RigaGuid { get; set; }

        [Required, StringLength(50)]
        public string ExtCodiceArticoloSostitutivo { get; set; }

        [Required]
        public string Descrizione { get; set; }

        /// <summary>
        /// Required, so a row does not pass validation without its parent.
        /// </summary>
        [Required]
        public virtual ArticoloSostituibile ArticoloSostituibile { get; set; }

        public ArticoloSostituibileRiga()
        {

        }

    }
}
