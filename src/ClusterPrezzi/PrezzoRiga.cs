/*
 * Per-article price row of a Prezzo in CLUSTER_PREZZI_RIGA, holding an article code of at most 50
 * characters and its price.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi
{
    [Table("CLUSTER_PREZZI_RIGA")]
    public class PrezzoRiga : AuditEntityBase
    {
        public int IDRiga { get; set; }

        public int PrezzoID { get; set; }

        public virtual Prezzo Prezzo { get; set; }

        [Required, StringLength(50)]
        public string ExtCodiceArticolo { get; set; }

        /// <summary>
        /// Maps to column Prezzo under another name, because the navigation property already uses
        /// that name.
        /// </summary>
        [Required]
        [Column("Prezzo")]
        public decimal PrezzoVendita { get; set; }
    }
}
