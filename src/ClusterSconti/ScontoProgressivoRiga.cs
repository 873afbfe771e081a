/*
 * One progressive tier of a Sconto in CLUSTER_SCONTI_PROGRESSIVI_RIGA: a quantity and a discount
 * percentage, numbered by NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterSconti
{
    [Table("CLUSTER_SCONTI_PROGRESSIVI_RIGA")]
    public class ScontoProgressivoRiga : AuditEntityBase
    {

        public int IDRiga { get; set; }

        public int ScontoID { get; set; }

        public virtual Sconto Sconto { get; set; }

        public short NumeroRiga { get; set; }

        public decimal Qta { get; set; }

        /// <summary>
        /// Maps to column Sconto under another name, because the navigation property already uses
        /// that name.
        /// </summary>
        [Column("Sconto")]
        public decimal ScontoPercentuale { get; set; }


    }
}
