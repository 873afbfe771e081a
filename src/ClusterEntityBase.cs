/*
 * Base for the promotion cluster classes: a description of up to 100 characters and the owning
 * Promozione, linked by PromozioneID.
 */
using System.ComponentModel.DataAnnotations;
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums.Promozioni;
using TelnoVex.R1Engine.PRM.Entities.Base;

namespace TelnoVex.R1Engine.PRM.Entities
{
    public class ClusterEntityBase : AuditEntityBase
    {
        [StringLength(100)]
        public string Descrizione { get; set; }

        public int PromozioneID { get; set; }

        public virtual Promozione Promozione { get; set; }

        /// <summary>
        /// Not mapped; each subclass constructor assigns its own value, so the tag follows the
        /// runtime class rather than any column.
        /// </summary>
        [NotMapped]
        public ClusterPromozioneEnum Cluster { get; set; }

        [NotMapped]
        public string CodicePromozione { get; set; }
    }
}
