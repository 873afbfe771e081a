/*
 * An entity of the BuoniScontoManuali cluster with a required MinimoSpesa and Valore, stored in
 * CLUSTER_BUONI_SCONTO_MANUALI.
 */
using TelnoVex.R1Engine.Enums.Promozioni;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterBuoniScontoManuali
{
    [Table("CLUSTER_BUONI_SCONTO_MANUALI")]
    public class BuoniScontoManuali : ClusterEntityBase, IMinimoSpesa
    {
        public BuoniScontoManuali()
            : base()
        {
            // Sets the cluster kind in the constructor, so every new instance is tagged.
            this.Cluster = ClusterPromozioneEnum.BuoniScontoManuali;
        }

        [Required]
        public decimal MinimoSpesa { get; set; }

        [Required]
        public decimal Valore { get; set; }

        /// <summary>
        /// Satisfies IMinimoSpesa but is not persisted; a loaded entity reads zero.
        /// </summary>
        [NotMapped]
        public decimal QtaMinimoPezzi { get; set; }
    }
}
