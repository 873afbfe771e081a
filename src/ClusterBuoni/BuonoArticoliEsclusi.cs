using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterBuoni
{
    /// <summary>
    /// Each row holds one exclusion entry for a voucher. BuonoID and NumeroRiga together form the
    /// key, so row numbers must not repeat within the same voucher.
    /// </summary>
    [Table("CLUSTER_BUONI_ARTICOLI_ESCLUSI")]
    public class BuonoArticoliEsclusi : EntityBase
    {
        /// <summary>
        /// Buono di riferimento
        /// </summary>
        public int BuonoID { get; set; } //pk,fk

        /// <summary>
        /// Numero riga articolo esclusione
        /// </summary>
        public short NumeroRiga { get; set; } //pk

        /// <summary>
        /// Riferimento al buono
        /// </summary>
        public virtual Buono Buono { get; set; }

        /// <summary>
        /// Elenco escusioni per il Buono
        /// </summary>
        public string ArticoliEsclusi { get; set; }
    }
}
