/*
 * Maps a rewarded-visit promotion to CLUSTER_VISITA_PREMIATA: total points, a required visit
 * interval, the prize article string, minimum and multiple thresholds, a required purchase count,
 * and points per visit with or without purchase. Per-fidelity-code records live in
 * VisitaPremiataDettagli and exclusions in ArticoliEsclusi. The constructor starts both
 * collections empty and sets Cluster to VisitaPremiata.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;
using TelnoVex.R1Engine.Enums.Promozioni;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata
{
    [Table("CLUSTER_VISITA_PREMIATA")]
    public class VisitaPremiata: ClusterEntityBase
    {
        /// <summary>
        /// Declared as int, while PuntiConAcquisto, PuntiVisita and the per-visit Punti of
        /// VisitaPremiataDettaglioRiga are short.
        /// </summary>
        [Required]
        public int PuntiTotali { get; set; }

        [Required]
        public IntervalloVisitaPremiataEnum Intervallo { get; set; }

        [Required]
        public string ArticoliPremio { get; set; }

        public decimal SogliaMinima { get; set; }

        public decimal SogliaMultipla { get; set; }

        
        public bool EscludiNovita { get; set; } = false;

        [Required]
        public short TotaleAcquistiObbligatori { get; set; }

        /// <summary>
        /// Numero di Punti assegnati in caso di visita con raggiungimenti di acquisti disponibili
        /// </summary>
        [Required]
        public short PuntiConAcquisto { get; set; }

        /// <summary>
        /// Numero di punti assegnati in caso di visita senza raggiungimento di acquisti
        /// </summary>
        [Required]
        public short PuntiVisita { get; set; }

        public virtual ICollection<VisitaPremiataDettaglio> VisitaPremiataDettagli { get; set; }

        public virtual ICollection<VisitaPremiataArticoliEsclusi> ArticoliEsclusi { get; set; }

        public VisitaPremiata()
        {
            this.Cluster = ClusterPromozioneEnum.VisitaPremiata;

            this.VisitaPremiataDettagli = new HashSet<VisitaPremiataDettaglio>();
            this.ArticoliEsclusi = new HashSet<VisitaPremiataArticoliEsclusi>();
        }
    }
}
