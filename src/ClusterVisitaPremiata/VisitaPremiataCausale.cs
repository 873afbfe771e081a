/*
 * Maps to CLUSTER_VP_CAUSALI a reason used by visit rows: a description of up to 100 characters,
 * an operation kind, a default flag and a with-purchase flag.
 */
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata
{
    [Table("CLUSTER_VP_CAUSALI")]
    public class VisitaPremiataCausale:AuditEntityBase
    {

        [Required, StringLength(100)]
        public string Descrizione { get; set; }

        public OperazioneCausaleEnum Operazione { get; set; }

        public bool Default { get; set; }

        public bool ConAcquisto { get; set; }

    }
}
