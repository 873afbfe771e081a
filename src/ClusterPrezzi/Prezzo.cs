/*
 * Maps a price promotion to CLUSTER_PREZZI: target and condition article strings, quantity bounds,
 * a spending minimum, multiples and an applicability cap, an optional ordering rule, a sale price,
 * goods-discount settings, exclusions, and per-article price rows in PrezzoRighe. The constructor
 * sets Cluster to Prezzo and starts both collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi
{
    [Table("CLUSTER_PREZZI")]
    public class Prezzo: ClusterEntityBase, IMinimoSpesa
    {
        public string ArticoliTarget { get; set; }

        public string ArticoliCondizione { get; set; }

        public decimal QtaMinimoTarget { get; set; }

        public decimal QtaMassimoTarget { get; set; }

        public decimal QtaMinimoPezzi { get; set; }

        public decimal QtaMinimoCondizione { get; set; }

        public decimal MinimoSpesa { get; set; }

        public short Multipli { get; set; }

        public short LimiteMaxApplicabilita { get; set; }

        /// <summary>
        /// Nullable, so a promotion can carry no ordering rule at all.
        /// </summary>
        public RegolaOrdinamentoArticoliEnum? RegolaOrdinamento { get; set; }

        /// <summary>
        /// Stored in column Prezzo under another name, because C# does not let a member share its
        /// enclosing class's name.
        /// </summary>
        [Column("Prezzo")]
        public decimal PrezzoVendita { get; set; }

        public bool ScontoMerce { get; set; }

        public short QtaScontoMerce { get; set; }

        public bool EscludiNovita { get; set; } = false;

        public virtual ICollection<PrezzoArticoliEsclusi> ArticoliEsclusi { get; set; }

        public virtual ICollection<PrezzoRiga> PrezzoRighe { get; set; }
  

        public Prezzo()
        {
            Cluster = ClusterPromozioneEnum.Prezzo;
            ArticoliEsclusi = new HashSet<PrezzoArticoliEsclusi>();
            PrezzoRighe = new HashSet<PrezzoRiga>();
        }
    }
}
