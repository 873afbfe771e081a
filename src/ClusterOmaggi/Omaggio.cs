/*
 * Maps a free-gift promotion to CLUSTER_OMAGGI: target and condition article strings, gift
 * quantity, minimum pieces and condition quantity, multiples, an applicability cap, a contribution
 * article code and amount, a spending minimum, and excluded articles as OmaggioArticoliEsclusi
 * rows. The constructor sets Cluster to Omaggio and starts that set empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterOmaggi
{
    [Table("CLUSTER_OMAGGI")]
    public class Omaggio : ClusterEntityBase, IMinimoSpesa
    {
        public string ArticoliTarget { get; set; }

        public bool EscludiNovita { get; set; } = false;

        public virtual ICollection<OmaggioArticoliEsclusi> ArticoliEsclusi { get; set; }

        public string ArticoliCondizione { get; set; }

        public decimal QtaOmaggio { get; set; }

        /// <summary>
        /// Stored here, unlike the not-mapped QtaMinimoPezzi of Buono, Combinata and the two
        /// Fidelity classes.
        /// </summary>
        public decimal QtaMinimoPezzi { get; set; }

        public short Multipli { get; set; }

        public short LimiteMaxApplicabilita { get; set; }

        public decimal QtaMinimoCondizione { get; set; }

        [StringLength(50)]
        public string ExtCodiceArticoloContributo { get; set; }

        public decimal Contributo { get; set; }

        public decimal MinimoSpesa { get; set; }

        public bool NoAltriOmaggi { get; set; }

        public Omaggio()
        {
            Cluster = ClusterPromozioneEnum.Omaggio;
            this.ArticoliEsclusi = new HashSet<OmaggioArticoliEsclusi>();
        }
    }
}
