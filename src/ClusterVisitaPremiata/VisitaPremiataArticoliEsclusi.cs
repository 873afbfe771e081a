using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata
{
    /// <summary>
    /// Each row stores one excluded-articles string for its parent promotion. NumeroRiga orders the
    /// rows and, with VisitaPremiataID, forms the key, so it is unique within its parent.
    /// </summary>
    [Table("CLUSTER_VISITA_PREMIATA_ARTICOLI_ESCLUSI")]
    public class VisitaPremiataArticoliEsclusi : EntityBase
    {
        public int VisitaPremiataID { get; set; }

        public short NumeroRiga { get; set; }

        public virtual VisitaPremiata VisitaPremiata { get; set; }

        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
