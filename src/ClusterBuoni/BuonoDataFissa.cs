/*
 * Holds one validity date range for a Buono in CLUSTER_BUONI_SCONTO_DATE, linked through BuonoID
 * and the Buono navigation.
 */
using TelnoVex.R1Engine.Common.Data;
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterBuoni
{
    [Table("CLUSTER_BUONI_SCONTO_DATE")]
    public class BuonoDataFissa : AuditEntityBase
    {
        public int BuonoID { get; set; }

        public short NumeroRiga { get; set; }

        /// <summary>
        /// Riferimento al Buono
        /// </summary>
        public virtual Buono Buono { get; set; }

        /// <summary>
        /// Both bounds are non-nullable, so a range is never open-ended.
        /// </summary>
        public DateTime DataInizioValidita { get; set; }

        public DateTime DataFineValidita { get; set; }
    }
}
