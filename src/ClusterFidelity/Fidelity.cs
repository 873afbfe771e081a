/*
 * Maps a loyalty-points promotion to CLUSTER_FIDELITY: required points and BestChoice flag, an
 * optional multiplier and multiple value, a stored spending minimum, and excluded articles as
 * FidelityArticoliEsclusi rows. The constructor sets Cluster to FidelityCliente and starts the
 * exclusion set empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterFidelity
{
    [Table("CLUSTER_FIDELITY")]
    public class Fidelity : ClusterEntityBase, IMinimoSpesa
    {
        public bool EscludiNovita { get; set; } = false;

        /// <summary>
        /// Nullable, so a missing multiplier is kept distinct from a zero one.
        /// </summary>
        public decimal? Moltiplicatore { get; set; }

        public ICollection<FidelityArticoliEsclusi> ArticoliEsclusi { get; set; }

        public decimal? MultiploValore { get; set; }

        [Required]
        public decimal Punti { get; set; }

        [Required]
        public bool BestChoice { get; set; }

        public decimal MinimoSpesa { get; set; }

        [NotMapped]
        public decimal QtaMinimoPezzi { get; set; }

        public Fidelity()
        {
            this.Cluster = ClusterPromozioneEnum.FidelityCliente;
            this.ArticoliEsclusi = new HashSet<FidelityArticoliEsclusi>();
        }
    }
}
