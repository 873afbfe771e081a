/*
 * Maps a discount promotion to CLUSTER_SCONTI: a percentage or fixed value, progressive mode,
 * apply-to-total and novelty-exclusion flags, quantity bounds, a spending minimum, a maximum
 * amount, multiples, an applicability cap, optional ordering and application rules, and target and
 * condition article strings. Per-article discounts, progressive tiers and exclusions live in three
 * child collections, which the constructor starts empty after setting Cluster to Sconto.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterSconti
{
    [Table("CLUSTER_SCONTI")]
    public class Sconto : ClusterEntityBase, IMinimoSpesa, IApplicaSuTotale
    {
        public decimal ScontoPercentuale { get; set; }

        public decimal ScontoValore { get; set; }

        /// <summary>
        /// Stored beside ScontoProgressivoRighe, whose rows pair a quantity with a percentage.
        /// </summary>
        public bool ScontoProgressivo { get; set; }

        public bool ApplicaSuTotale { get; set; } = false;

        public bool EscludiNovita { get; set; } = false;

        public decimal QtaMinimoTarget { get; set; }

        public decimal QtaMassimoTarget { get; set; }

        public decimal QtaMinimoCondizione { get; set; }

        public decimal QtaMinimoPezzi { get; set; }

        public decimal MinimoSpesa { get; set; }

        public decimal ImportoMassimo { get; set; }

        public short Multipli { get; set; }

        public short LimiteMaxApplicabilita { get; set; }

        public RegolaOrdinamentoArticoliEnum? RegolaOrdinamento { get; set; }

        /// <summary>
        /// Nullable like RegolaOrdinamento, so either rule may be absent.
        /// </summary>
        public RegolaApplicazioneValoreEnum? RegolaApplicazione { get; set; }

        public string ArticoliTarget { get; set; }

        public string ArticoliCondizione { get; set; }

        public virtual ICollection<ScontoArticoliEsclusi> ArticoliEsclusi { get; set; }

        public virtual ICollection<ScontoRiga> ScontoRighe { get; set; }

        public virtual ICollection<ScontoProgressivoRiga> ScontoProgressivoRighe { get; set; }

        public Sconto()
        {
            Cluster = ClusterPromozioneEnum.Sconto;

            ScontoRighe = new HashSet<ScontoRiga>();
            ScontoProgressivoRighe = new HashSet<ScontoProgressivoRiga>();
            ArticoliEsclusi = new HashSet<ScontoArticoliEsclusi>();
        }
    }
}
