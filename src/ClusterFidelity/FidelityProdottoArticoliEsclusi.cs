/*
 * One excluded-articles string of a FidelityProdotto in
 * CLUSTER_FIDELITY_PRODOTTO_ARTICOLI_ESCLUSI, linked by FidelityProdottoID and ordered by
 * NumeroRiga.
 */
using TelnoVex.R1Engine.Common.Data;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterFidelity
{
    [Table("CLUSTER_FIDELITY_PRODOTTO_ARTICOLI_ESCLUSI")]
    public class FidelityProdottoArticoliEsclusi : EntityBase
    {
        public int FidelityProdottoID { get; set; }

        public short NumeroRiga { get; set; }

        public virtual FidelityProdotto FidelityProdotto { get; set; }

        /// <summary>
        /// Required, so a row cannot hold a null filter.
        /// </summary>
        [Required]
        public string ArticoliEsclusi { get; set; }
    }
}
