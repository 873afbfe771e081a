/*
 * Per-article discount row of a Sconto in CLUSTER_SCONTI_RIGA, with an article code of at most 50
 * characters, a percentage and a fixed value.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterSconti
{
    [Table("CLUSTER_SCONTI_RIGA")]
    public class ScontoRiga : AuditEntityBase
    {
        public int IDRiga { get; set; }

        public int ScontoID { get; set; }

        public virtual Sconto Sconto { get; set; }

        [Required, StringLength(50)]
        public string ExtCodiceArticolo { get; set; }

        public decimal ScontoPercentuale { get; set; }

        public decimal ScontoValore { get; set; }
    }
}
