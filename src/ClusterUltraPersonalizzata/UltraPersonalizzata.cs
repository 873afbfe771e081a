/*
 * Maps an ultra-personalised promotion to CLUSTER_ULTRA_PERSONALIZZATA, storing a web-call flag, a
 * required ordering rule and target quantity bounds. Its target articles and per-article prices
 * are not mapped, so they exist only in memory. UltraPersonalizzataRiga has no table attribute and
 * is a plain pair of article code and price.
 */
using TelnoVex.R1Engine.Enums.Promozioni;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterUltraPersonalizzata
{
    [Table("CLUSTER_ULTRA_PERSONALIZZATA")]
    public class UltraPersonalizzata: ClusterEntityBase
    {
        [Required]
        public bool AbilitaChiamataWeb { get; set; } = false;

        [Required]
        public RegolaOrdinamentoArticoliEnum RegolaOrdinamento { get; set; }

        public decimal QtaMinimoTarget { get; set; }

        public decimal QtaMassimoTarget { get; set; }

        [NotMapped]
        public string ArticoliTarget { get; set; }

        [NotMapped]
        public ICollection<UltraPersonalizzataRiga> UPRighe { get; set; }

        public UltraPersonalizzata()
        {
            this.Cluster = ClusterPromozioneEnum.UltraPersonalizzata;

            this.UPRighe = new HashSet<UltraPersonalizzataRiga>();
        }
    }

    public class UltraPersonalizzataRiga
    {
        public string ExtCodiceArticolo { get; set; }

        public decimal PrezzoVendita { get; set; }
    }
}
