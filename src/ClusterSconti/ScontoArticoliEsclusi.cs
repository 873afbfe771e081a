/*
 * One excluded-articles string of a Sconto in CLUSTER_SCONTI_ARTICOLI_ESCLUSI, linked by ScontoID
 * and ordered by NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums.Promozioni;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterSconti
{
    [Table("CLUSTER_SCONTI_ARTICOLI_ESCLUSI")]
    public class ScontoArticoliEsclusi : EntityBase
    {
        public int ScontoID { get; set; }

        public short NumeroRiga { get; set; }

        public virtual Sconto Sconto { get; set; }

        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
