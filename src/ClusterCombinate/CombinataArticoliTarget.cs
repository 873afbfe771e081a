/*
 * One target line of a Combinata in CLUSTER_COMBINATE_ARTICOLI_TARGET, linked by CombinataID and
 * numbered by NumeroRiga, with a quantity, an article filter string and an amount.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterCombinate
{
    [Table("CLUSTER_COMBINATE_ARTICOLI_TARGET")]
    public class CombinataArticoliTarget : EntityBase
    {
        public int CombinataID { get; set; }

        public short NumeroRiga { get; set; }

        public virtual Combinata Combinata { get; set; }

        public decimal Qta { get; set; }

        public string ArticoliTarget { get; set; }

        public decimal Importo { get; set; }
    }
}
