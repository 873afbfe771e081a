/*
 * One excluded-articles string of an Omaggio in CLUSTER_OMAGGI_ARTICOLI_ESCLUSI, linked by
 * OmaggioID and ordered by NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterOmaggi
{
    [Table("CLUSTER_OMAGGI_ARTICOLI_ESCLUSI")]
    public class OmaggioArticoliEsclusi : EntityBase
    {
        public int OmaggioID { get; set; }

        public virtual Omaggio Omaggio { get; set; }

        public short NumeroRiga { get; set; }

        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
