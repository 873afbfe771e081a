using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi
{
    /// <summary>
    /// Each row stores one excluded-articles string for a special price.
    /// </summary>
    [Table("CLUSTER_PREZZI_ARTICOLI_ESCLUSI")]
    public class PrezzoArticoliEsclusi : EntityBase
    {
        public int PrezzoID { get; set; }

        public short NumeroRiga { get; set; }

        /// <summary>
        /// This navigation is named Sconto but points to Prezzo. PrezzoID is its foreign key only
        /// by convention.
        /// </summary>
        public virtual Prezzo Sconto { get; set; }

        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
