/*
 * Links one Promozione to an external fidelity cluster id in CLUSTERSFIDELITY_PROMOZIONE;
 * Promozione.ClustersFidelity holds these rows.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.Base
{
    [Table("CLUSTERSFIDELITY_PROMOZIONE")]
    public class ClusterFidelityPromozione : AuditEntityBase
    {
        public int PromozioneID { get; set; }

        public virtual Promozione Promozione { get; set; }

        /// <summary>
        /// [Required] on an int adds no check, so zero still passes.
        /// </summary>
        [Required]
        public int ExtIdClusterFidelity { get; set; }
    }
}
