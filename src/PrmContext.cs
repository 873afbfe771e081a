/*
 * Defines the database session for the promotion model. The constructor takes the caller's
 * options, OnConfiguring adds lazy-loading proxies on top of them, and OnModelCreating gives
 * composite keys to the numbered exclusion and target row types. The DbSets are the roots the code
 * queries directly; cluster types and their rows enter the model because they are reachable from
 * these roots.
 */
using Microsoft.EntityFrameworkCore;
using TelnoVex.R1Engine.PRM.Entities.Base;
using TelnoVex.R1Engine.PRM.Entities.ClusterBuoni;
using TelnoVex.R1Engine.PRM.Entities.ClusterCombinate;
using TelnoVex.R1Engine.PRM.Entities.ClusterFidelity;
using TelnoVex.R1Engine.PRM.Entities.ClusterOmaggi;
using TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi;
using TelnoVex.R1Engine.PRM.Entities.ClusterSconti;
using TelnoVex.R1Engine.PRM.Entities.ClusterVisitaPremiata;

namespace TelnoVex.R1Engine.PRM.Entities
{
    /// <summary>
    /// Entity Framework context of the promotions model. The caller's options choose the database.
    /// Virtual navigations lazy-load; the non-virtual ones need Include.
    /// </summary>
    public class PrmContext : DbContext
    {
        public PrmContext(DbContextOptions<PrmContext> options)
            : base(options)
        {
        }

        public DbSet<Promozione> Promozioni { get; set; }

        public DbSet<BuonoRiga> BuonoRighe { get; set; }

        public DbSet<CodicePromozione> CodiciPromozione { get; set; }

        public DbSet<Bruciatura> Bruciature { get; set; }

        public DbSet<VisitaPremiataDettaglio> VisitaPremiataDettagli { get; set; }

        public DbSet<VisitaPremiataCausale> VisitaPremiataCausali { get; set; }

        public DbSet<ContributoOmaggio> ContributiOmaggio { get; set; }

        public DbSet<FlagOption> FlagOptions { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // This runs for every context, including those built from the caller's options. With
            // IgnoreNonVirtualNavigations, a navigation that is not virtual does not stop the
            // proxies from being built; it is simply left unloaded until an Include brings it, as
            // the last test in ArchivioTests expects for Fidelity.ArticoliEsclusi.
            optionsBuilder.UseLazyLoadingProxies(proxies => proxies.IgnoreNonVirtualNavigations());
        }

        /// <summary>
        /// The EntityBase rows are keyed by their parent's id and NumeroRiga.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // The parent id and NumeroRiga together form the key, and EF does not generate
            // composite key values, so the caller must number the rows. For example, a second row
            // with ScontoID 1 and NumeroRiga 1 clashes with the first and SaveChanges throws
            // DbUpdateException.
            modelBuilder.Entity<BuonoArticoliEsclusi>().HasKey(e => new { e.BuonoID, e.NumeroRiga });
            modelBuilder.Entity<CombinataArticoliTarget>().HasKey(e => new { e.CombinataID, e.NumeroRiga });
            modelBuilder.Entity<FidelityArticoliEsclusi>().HasKey(e => new { e.FidelityID, e.NumeroRiga });
            modelBuilder.Entity<FidelityProdottoArticoliEsclusi>().HasKey(e => new { e.FidelityProdottoID, e.NumeroRiga });
            modelBuilder.Entity<OmaggioArticoliEsclusi>().HasKey(e => new { e.OmaggioID, e.NumeroRiga });
            modelBuilder.Entity<PrezzoArticoliEsclusi>().HasKey(e => new { e.PrezzoID, e.NumeroRiga });
            modelBuilder.Entity<ScontoArticoliEsclusi>().HasKey(e => new { e.ScontoID, e.NumeroRiga });
            modelBuilder.Entity<VisitaPremiataArticoliEsclusi>().HasKey(e => new { e.VisitaPremiataID, e.NumeroRiga });
        }
    }
}
