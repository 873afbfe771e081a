using TelnoVex.R1Engine.Common.Data;
using TelnoVex.R1Engine.Enums;
using TelnoVex.R1Engine.Enums.Promozioni;
using TelnoVex.R1Engine.PRM.Entities.ClusterBuoni;
using TelnoVex.R1Engine.PRM.Entities.ClusterBuoniScontoManuali;
using TelnoVex.R1Engine.PRM.Entities.ClusterCombinate;
using TelnoVex.R1Engine.PRM.Entities.ClusterCustom;
using TelnoVex.R1Engine.PRM.Entities.ClusterFidelity;
using TelnoVex.R1Engine.PRM.Entities.ClusterOmaggi;
using TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi;
using TelnoVex.R1Engine.PRM.Entities.ClusterSconti;
using TelnoVex.R1Engine.PRM.Entities.ClusterUltraPersonalizzata;
using TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TelnoVex.R1Engine.PRM.Entities.Base
{
    /// <summary>
    /// Root of a promotion. It carries validity dates, channels, weekday and hour windows, a store
    /// list and one collection per cluster kind.
    /// </summary>
    [Table("PROMOZIONE")]
    public class Promozione : AuditEntityBase
    {
        /// <summary>
        /// Every collection is created up front, so on a new instance the navigation properties are
        /// never null and items can be added before anything is loaded.
        /// </summary>
        public Promozione()
            : base()
        {
            this.ClustersFidelity = new HashSet<ClusterFidelityPromozione>();
            this.Sconti = new HashSet<Sconto>();
            this.Omaggi = new HashSet<Omaggio>();
            this.Prezzi = new HashSet<Prezzo>();
            this.Combinate = new HashSet<Combinata>();
            this.Buoni = new HashSet<Buono>();
            this.Customs = new HashSet<Custom>();
            this.VisitePremiate = new HashSet<VisitaPremiata>();
            this.Fidelity = new HashSet<Fidelity>();
            this.FidelityProdotti = new HashSet<FidelityProdotto>();
            this.ArticoliSostituibili = new HashSet<ArticoloSostituibile>();
            this.UltraPersonalizzate = new HashSet<UltraPersonalizzata>();
            this.BuoniScontoManuali = new HashSet<BuoniScontoManuali>();
        }

        /// <summary>
        /// Codice Promo IDE
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Codice { get; set; }

        /// <summary>
        /// Promo Attiva
        /// </summary>
        [Required]
        public bool Attiva { get; set; }

        /// <summary>
        /// Data Inizio Validita
        /// </summary>
        [Required]
        public DateTime DataInizio { get; set; }

        /// <summary>
        /// Data Fine Validita
        /// </summary>
        [Required]
        public DateTime DataFine { get; set; }

        /// <summary>
        /// Tutti Canali, POS, Web, Mobile
        /// </summary>
        [Required]
        public CanalePromozioneEnum Canali { get; set; }

        /// <summary>
        /// Esegue best di tutte le promo che condividono lo stesso codice campagna, deve far parte dello stesso gruppo attribuibilità
        /// </summary>
        [StringLength(10)]
        public string Campagna { get; set; }

        /// <summary>
        /// Required and capped at 200 characters.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string Descrizione { get; set; }

        [Required]
        public FaseEnum FaseRetail { get; set; }

        [Required]
        public bool Bruciatura { get; set; }

        /// <summary>
        /// Nullable, so a promotion may have no priority set at all.
        /// </summary>
        public short? Priorita { get; set; }

        #region Day
        /// <summary>
        /// One flag per weekday. These are separate from the hour fields below, which stay nullable
        /// even when the day flag is true.
        /// </summary>
        [Required]
        public bool Lunedi { get; set; }

        [Required]
        public bool Martedi { get; set; }

        [Required]
        public bool Mercoledi { get; set; }

        [Required]
        public bool Giovedi { get; set; }

        [Required]
        public bool Venerdi { get; set; }

        [Required]
        public bool Sabato { get; set; }

        [Required]
        public bool Domenica { get; set; }
        #endregion Day

        #region Time
        /// <summary>
        /// Each weekday has its own optional start and end hour in the inclusive range 0 to 24. For
        /// example, LunediOraInizio 8 and LunediOraFine 20 describe a Monday window. A null on
        /// either side leaves that bound unset.
        /// </summary>
        [Range(0, 24)]
        public short? LunediOraInizio { get; set; }

        [Range(0, 24)]
        public short? LunediOraFine { get; set; }

        [Range(0, 24)]
        public short? MartediOraInizio { get; set; }

        [Range(0, 24)]
        public short? MartediOraFine { get; set; }

        [Range(0, 24)]
        public short? MercolediOraInizio { get; set; }

        [Range(0, 24)]
        public short? MercolediOraFine { get; set; }

        [Range(0, 24)]
        public short? GiovediOraInizio { get; set; }

        [Range(0, 24)]
        public short? GiovediOraFine { get; set; }

        [Range(0, 24)]
        public short? VenerdiOraInizio { get; set; }

        [Range(0, 24)]
        public short? VenerdiOraFine { get; set; }

        [Range(0, 24)]
        public short? SabatoOraInizio { get; set; }

        [Range(0, 24)]
        public short? SabatoOraFine { get; set; }

        [Range(0, 24)]
        public short? DomenicaOraInizio { get; set; }

        [Range(0, 24)]
        public short? DomenicaOraFine { get; set; }
        #endregion Time

        /// <summary>
        /// Promozione attiva per i clienti nuovi
        /// </summary>
        public bool? NuovoCliente { get; set; } = false;

        /// <summary>
        /// Impedisce l'applicazione di una promozione quando la sg viene creata tramite un messaggio di OFFLINE.
        /// Utilizzo: inserimento scontrini e resi (così come già avviene per i buoni)
        /// Default impostazione assente: false
        /// </summary>
        [Required]
        public bool Offline { get; set; } = false;

        /// <summary>
        /// Se impostato la promozione apparirà automaticamente nell'oggetto Sconti
        /// </summary>
        [Required]
        public bool AutoApplica { get; set; } = false;

        /// <summary>
        /// Stores are kept as a single unbounded string rather than as a related table.
        /// </summary>
        public string Negozi { get; set; }

        /// <summary>
        /// Non attiva la logica di calcolo solo per i cluster presenti
        /// </summary>
        public ClusterPromozioneEnum? HasClusters { get; set; }

        #region Collection Navigation

        /// <summary>
        /// Mappa le promo legate ai clusterFidelity
        /// </summary>
        public virtual ICollection<ClusterFidelityPromozione> ClustersFidelity { get; set; }

        /// <summary>
        /// Sconti e percentuale
        /// </summary>
        public virtual ICollection<Sconto> Sconti { get; set; }

        /// <summary>
        /// CLUSTER OMAGGI
        /// </summary>
        public virtual ICollection<Omaggio> Omaggi { get; set; }

        /// <summary>
        /// CLUSTER PREZZI
        /// </summary>
        public virtual ICollection<Prezzo> Prezzi { get; set; }

        /// <summary>
        /// CLUSTER COMBINATE
        /// </summary>
        public virtual ICollection<Combinata> Combinate { get; set; }

        /// <summary>
        /// CLUSTER BUONI
        /// </summary>
        public virtual ICollection<Buono> Buoni { get; set; }

        /// <summary>
        /// CLUSTER CUSTOM
        /// </summary>
        public virtual ICollection<Custom> Customs { get; set; }

        /// <summary>
        /// CLUSTER VISITE PREMIATE
        /// </summary>
        public virtual ICollection<VisitaPremiata> VisitePremiate { get; set; }

        /// <summary>
        /// CLUSTER FEDELTA
        /// </summary>
        public virtual ICollection<Fidelity> Fidelity { get; set; }

        /// <summary>
        /// CLUSTER FIDELITY PRODOTTO
        /// </summary>
        public virtual ICollection<FidelityProdotto> FidelityProdotti { get; set; }

        /// <summary>
        /// CLUSTER ARTICOLI SOSTITUIBILI
        /// </summary>
        public virtual ICollection<ArticoloSostituibile> ArticoliSostituibili { get; set; }

        /// <summary>
        /// CLUSTER PROMOZIONE ULTRA PERSONALIZZATA
        /// </summary>
        public virtual ICollection<UltraPersonalizzata> UltraPersonalizzate { get; set; }

        /// <summary>
        /// CLUSTER BUONI SCONTO MANUALI
        /// </summary>
        public virtual ICollection<BuoniScontoManuali> BuoniScontoManuali { get; set; }
        #endregion

    }
}
