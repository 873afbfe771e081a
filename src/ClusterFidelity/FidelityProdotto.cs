/*
 * Maps a product-based loyalty promotion to CLUSTER_FIDELITY_PRODOTTO: a target article string
 * with minimum and maximum target quantities, required points, an optional multiplier, a stored
 * spending minimum and excluded articles. The constructor sets Cluster to FidelityProdotto and
 * starts ArticoliEsclusi empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterFidelity
{
    [Table("CLUSTER_FIDELITY_PRODOTTO")]
    public class FidelityProdotto: ClusterEntityBase, IMinimoSpesa
    {
        public bool EscludiNovita { get; set; } = false;

        public ICollection<FidelityProdottoArticoliEsclusi> ArticoliEsclusi { get; set; }

        public string ArticoliTarget { get; set; }

        public decimal QtaMinimoTarget { get; set; }

        public decimal QtaMassimoTarget { get; set; }

        [Required]
        public decimal Punti { get; set; }

        public decimal? Moltiplicatore { get; set; }

        public decimal MinimoSpesa { get; set; }

        /// <summary>
        /// Not mapped, so it is never persisted, unlike MinimoSpesa.
        /// </summary>
        [NotMapped]
        public decimal QtaMinimoPezzi { get; set; }

        public FidelityProdotto()
        {
            Cluster = ClusterPromozioneEnum.FidelityProdotto;
            ArticoliEsclusi = new HashSet<FidelityProdottoArticoliEsclusi>();
        }

    }
}
