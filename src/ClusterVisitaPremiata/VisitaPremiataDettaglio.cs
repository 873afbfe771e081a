/*
 * Ties a fidelity code and a promo code to a VisitaPremiata in CLUSTER_VP_DETTAGLIO, with the
 * first-visit date, a completion flag, a block flag that defaults to false, and its visit rows in
 * VisitaPremiataDettaglioRighe.
 */
using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata
{
    [Table("CLUSTER_VP_DETTAGLIO")]
    public class VisitaPremiataDettaglio : AuditEntityBase
    {
        public int VisitaPremiataID { get; set; }

        public virtual VisitaPremiata VisitaPremiata { get; set; }
        
        
        [Required, StringLength(20)]
        public string CodicePromo { get; set; }

        [Required, StringLength(30)]
        public string ExtCodiceFidelity { get; set; }

        public DateTime DataPrimaVisita { get; set; }

        public bool Completa { get; set; }

        public virtual ICollection<VisitaPremiataDettaglioRiga> VisitaPremiataDettaglioRighe { get; set; }

        public bool Bloccata { get; set; } = false;

        public VisitaPremiataDettaglio()
        {
            // Starts as an empty set, so visit rows can be added to a new record without a null
            // check.
            this.VisitaPremiataDettaglioRighe = new HashSet<VisitaPremiataDettaglioRiga>();
        }
    }
}
