/*
 * Maps a voucher promotion to CLUSTER_BUONI: spending thresholds for issue and for use, article
 * filters as strings, a value or percentage discount, validity start and interval, and how many
 * vouchers to issue. Excluded articles, voucher rows and fixed dates live in three child
 * collections. The constructor sets Cluster to Buoni and creates all three collections empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Enums;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterBuoni
{
    [Table("CLUSTER_BUONI")]
    public class Buono:ClusterEntityBase, IMinimoSpesa
    {
        public bool EscludiNovita { get; set; }

        public virtual ICollection<BuonoArticoliEsclusi> ArticoliEsclusiUtilizzo { get; set; }

        public string ArticoliCondizioneEmissione { get; set; }

        public string ArticoliTarget { get; set; }

        public decimal MinimoSpesaEmissione { get; set; }

        public decimal MinimoSpesaUtilizzo { get; set; }

        public short GiorniInizioValidita { get; set; }

        public TipoValiditaEnum TipoInizioValidita { get; set; }

        public decimal ScontoPercentuale { get; set; }

        public decimal Valore { get; set; }

        public short NumeroBuoniDaEmettere { get; set; }

        public short GiorniIntervalloValidita { get; set; }

        public TipoValiditaEnum TipoIntervalloValidita { get; set; }

        public virtual ICollection<BuonoRiga> BuonoRighe { get; set; }

        /// <summary>
        /// Not mapped, so values set here are not stored; the persisted thresholds are
        /// MinimoSpesaEmissione and MinimoSpesaUtilizzo.
        /// </summary>
        [NotMapped]
        public decimal MinimoSpesa { get; set; }

        /// <summary>
        /// Also not mapped, so it is lost when the voucher is saved and reloaded.
        /// </summary>
        [NotMapped]
        public decimal QtaMinimoPezzi { get; set; }

        public bool DateFisse { get; set; }

        public virtual ICollection<BuonoDataFissa> BuonoDateFisse { get; set; }

        public Buono()
        {
            Cluster = ClusterPromozioneEnum.Buoni;
            this.BuonoRighe = new HashSet<BuonoRiga>();
            this.ArticoliEsclusiUtilizzo = new HashSet<BuonoArticoliEsclusi>();
            this.BuonoDateFisse = new HashSet<BuonoDataFissa>();
        }
    }
}
