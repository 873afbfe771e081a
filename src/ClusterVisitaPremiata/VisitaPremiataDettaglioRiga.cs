/*
 * One visit of a VisitaPremiataDettaglio in CLUSTER_VP_DETTAGLIO_RIGHE: till, date, a store code
 * of at most 8 characters, source, points and a VisitaPremiataCausale reason, plus flags for
 * purchase, mirroring and reversal.
 */
using TelnoVex.R1Engine.Common.Data;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata
{
    [Table("CLUSTER_VP_DETTAGLIO_RIGHE")]
    public class VisitaPremiataDettaglioRiga : AuditEntityBase
    {
        public int VisitaPremiataDettaglioID { get; set; }

        public virtual VisitaPremiataDettaglio VisitaPremiataDettaglio { get; set; }

        public short Cassa { get; set; }

        public DateTime DataVisita { get; set; }

        [Required, StringLength(8)]
        public string ExtCodiceNegozio { get; set; }

        public int IDProvenienza { get; set; }

        /// <summary>
        /// Foreign key for Causale; the reason row has its own ConAcquisto flag alongside this
        /// row's.
        /// </summary>
        public int CausaleID { get; set; }

        public virtual VisitaPremiataCausale Causale { get; set; }

        public short Punti { get; set; }

        public int RifOrigine { get; set; }

        public bool ConAcquisto { get; set; }

        public bool Mirroring { get; set; }

        public int IDStornato { get; set; }

        public bool Stornato { get; set; }
    }
}
