/*
 * One excluded-articles string of a Prezzo in CLUSTER_PREZZI_ARTICOLI_ESCLUSI, linked by PrezzoID
 * and ordered by NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi
{
    [Table("CLUSTER_PREZZI_ARTICOLI_ESCLUSI")]
    public class PrezzoArticoliEsclusi : EntityBase
    {
        public int PrezzoID { get; set; }

        public short NumeroRiga { get; set; }

        /// <summary>
        /// Riferimento al prezzo
        /// </summary>
        public virtual Prezzo Prezzo { get; set; }

        /// <summary>
        /// Required, so a row cannot hold a null filter string.
        /// </summary>
        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
