/*
 * One excluded-articles string of a Fidelity promotion in CLUSTER_FIDELITY_ARTICOLI_ESCLUSI,
 * linked by FidelityID and ordered by NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums.Promozioni;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterFidelity
{
    [Table("CLUSTER_FIDELITY_ARTICOLI_ESCLUSI")]
    public class FidelityArticoliEsclusi : EntityBase
    {
        public int FidelityID { get; set; }

        public short NumeroRiga { get; set; }

        public virtual Fidelity Fidelity { get; set; }

        /// <summary>
        /// Required, so a row cannot hold a null filter.
        /// </summary>
        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
