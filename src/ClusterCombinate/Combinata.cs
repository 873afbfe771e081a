/*
 * Maps a combined offer to CLUSTER_COMBINATE, holding condition articles and quantities, a stored
 * spending minimum, a discount percentage or amount, and its target lines in CombinataRighe.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterCombinate
{
    [Table("CLUSTER_COMBINATE")]
    public class Combinata: ClusterEntityBase, IMinimoSpesa
    {
        public decimal ScontoPercentuale { get; set; }

        public decimal Importo { get; set; }

        public decimal QtaMassimoTarget { get; set; }

        public string ArticoliCondizione { get; set; }

        public decimal QtaMinimoCondizione { get; set; }

        public decimal MinimoSpesa { get; set; }

        /// <summary>
        /// Not mapped, so it is never stored, whereas MinimoSpesa is a column.
        /// </summary>
        [NotMapped]
        public decimal QtaMinimoPezzi { get; set; }

        public virtual ICollection<CombinataArticoliTarget> CombinataRighe { get; set; }

        public Combinata()
        {
            this.Cluster = ClusterPromozioneEnum.Combinate;

            CombinataRighe = new HashSet<CombinataArticoliTarget>();
        }
    }
}
