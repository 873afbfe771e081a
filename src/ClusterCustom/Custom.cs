/*
 * Maps a custom promotion to CLUSTER_CUSTOM with one stored flag, NotaObbligatoria, which defaults
 * to false; the constructor sets Cluster to Custom.
 */
using TelnoVex.R1Engine.Enums.Promozioni;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterCustom
{
    [Table("CLUSTER_CUSTOM")]
    public class Custom:ClusterEntityBase
    {

        [Required]
        public bool NotaObbligatoria { get; set; } = false;

        public Custom()
        {
            Cluster = ClusterPromozioneEnum.Custom;
        }
    }
}
