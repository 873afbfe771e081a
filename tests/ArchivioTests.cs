/*
 * Tests the mapping of the promotion model against a private in-memory SQLite database. The
 * constructor opens one connection and creates the schema, and every context built by Nuovo shares
 * that connection, so rows written in one context are visible in the next. Each test writes an
 * object graph through Salva, which uses its own short-lived context, then reads the graph back in
 * a new context so that the assertions see stored values and not tracked instances. The cases
 * cover the round trip of each cluster kind, updates of voucher and coupon rows, burns,
 * rewarded-visit progress, reference tables, key constraints, unmapped values and which
 * navigations lazy-load.
 */
using System;
using System.Linq;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using TelnoVex.R1Engine.Enums.Promozioni;
using TelnoVex.R1Engine.PRM.Entities.Base;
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
using Xunit;

namespace TelnoVex.R1Engine.PRM.Entities.Tests
{
    /// <summary>Each test saves in one context and reads back in a new one, on SQLite in memory.</summary>
    public class ArchivioTests : IDisposable
    {
        /// <summary>
        /// An in-memory SQLite database lives only while a connection to it stays open. Keeping
        /// this one open for the whole test keeps the schema and rows alive between contexts, and
        /// because xUnit builds a new instance for each test, every test gets an empty database.
        /// </summary>
        readonly SqliteConnection connessione = new SqliteConnection("DataSource=:memory:");

        public ArchivioTests()
        {
            // The connection is opened before any context uses it, so EF does not close it when
            // those contexts are disposed.
            connessione.Open();
            using var db = Nuovo();
            db.Database.EnsureCreated();
        }

        /// <summary>
        /// Closing the connection discards the in-memory database along with everything the test
        /// wrote.
        /// </summary>
        public void Dispose() => connessione.Dispose();

        /// <summary>
        /// Passing the connection object instead of a connection string is what makes every context
        /// work on the same database. OnConfiguring still adds the lazy-loading proxies to these
        /// options.
        /// </summary>
        PrmContext Nuovo() => new PrmContext(new DbContextOptionsBuilder<PrmContext>().UseSqlite(connessione).Options);

        /// <summary>
        /// The context is disposed once the save ends, so no later read can be served from its
        /// tracked objects. If SaveChanges throws, the exception reaches the caller and the using
        /// statement still disposes the context.
        /// </summary>
        void Salva(object entita)
        {
            using var db = Nuovo();
            db.Add(entita);
            db.SaveChanges();
        }

        [Fact]
        public void PromotionWithEveryCluster_RoundTrips()
        {
            var p = Dati.Promozione("TUTTI");
            // Sconto | Prezzo is 1 | 4 = 5. It is set apart from the clusters actually attached,
            // of which there are eleven kinds, and the test expects 5 back unchanged.
            p.HasClusters = ClusterPromozioneEnum.Sconto | ClusterPromozioneEnum.Prezzo;
            p.ClustersFidelity.Add(new ClusterFidelityPromozione { ExtIdClusterFidelity = 7 });
            var sconto = new Sconto { ScontoPercentuale = 10 };
            sconto.ArticoliEsclusi.Add(new ScontoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A1" });
            sconto.ScontoRighe.Add(new ScontoRiga { ExtCodiceArticolo = "A2", ScontoPercentuale = 5 });
            // Rows whose key includes NumeroRiga must set it by hand, while ScontoRiga and
            // PrezzoRiga are added without it.
            sconto.ScontoProgressivoRighe.Add(new ScontoProgressivoRiga { NumeroRiga = 1, Qta = 3, ScontoPercentuale = 10 });
            p.Sconti.Add(sconto);
            var omaggio = new Omaggio();
            omaggio.ArticoliEsclusi.Add(new OmaggioArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A3" });
            p.Omaggi.Add(omaggio);
            var prezzo = new Prezzo { PrezzoVendita = 9.90m };
            prezzo.ArticoliEsclusi.Add(new PrezzoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A4" });
            prezzo.PrezzoRighe.Add(new PrezzoRiga { ExtCodiceArticolo = "A5", PrezzoVendita = 1.5m });
            p.Prezzi.Add(prezzo);
            var combinata = new Combinata();
            combinata.CombinataRighe.Add(new CombinataArticoliTarget { NumeroRiga = 1, ArticoliTarget = "A6", Qta = 2 });
            p.Combinate.Add(combinata);
            var buono = new Buono();
            buono.ArticoliEsclusiUtilizzo.Add(new BuonoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A7" });
            buono.BuonoDateFisse.Add(new BuonoDataFissa { NumeroRiga = 1, DataInizioValidita = p.DataInizio, DataFineValidita = p.DataFine });
            p.Buoni.Add(buono);
            p.Customs.Add(new Custom { NotaObbligatoria = true });
            var visita = new VisitaPremiata { PuntiTotali = 10, ArticoliPremio = "A8" };
            visita.ArticoliEsclusi.Add(new VisitaPremiataArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A9" });
            p.VisitePremiate.Add(visita);
            var fidelity = new Fidelity { Punti = 1 };
            fidelity.ArticoliEsclusi.Add(new FidelityArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "B1" });
            p.Fidelity.Add(fidelity);
            var fidelityProdotto = new FidelityProdotto { Punti = 2 };
            fidelityProdotto.ArticoliEsclusi.Add(new FidelityProdottoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "B2" });
            p.FidelityProdotti.Add(fidelityProdotto);
            var sostituibile = new ArticoloSostituibile { ExtCodiceArticoloOriginale = "B3" };
            sostituibile.ArticoliSostitutivi.Add(new ArticoloSostituibileRiga { RigaGuid = Guid.NewGuid(), ExtCodiceArticoloSostitutivo = "B4", Descrizione = "Sostituto" });
            p.ArticoliSostituibili.Add(sostituibile);
            p.UltraPersonalizzate.Add(new UltraPersonalizzata { QtaMinimoTarget = 1 });
            p.BuoniScontoManuali.Add(new BuoniScontoManuali { Valore = 5 });
            // One Salva inserts the whole graph, because Add follows every collection filled
            // above.
            Salva(p);

            using var db = Nuovo();
            // No Include is used, so each collection read below is loaded lazily. Nothing here
            // reads Fidelity.ArticoliEsclusi or FidelityProdotto.ArticoliEsclusi, and the last
            // test expects the Fidelity one to stay empty without Include.
            var letta = db.Promozioni.Single(x => x.Codice == "TUTTI");
            Assert.Equal(ClusterPromozioneEnum.Sconto | ClusterPromozioneEnum.Prezzo, letta.HasClusters);
            Assert.Equal(7, letta.ClustersFidelity.Single().ExtIdClusterFidelity);
            var s = letta.Sconti.Single();
            Assert.Equal("A1", s.ArticoliEsclusi.Single().ArticoliEsclusi);
            Assert.Equal("A2", s.ScontoRighe.Single().ExtCodiceArticolo);
            Assert.Equal(10, s.ScontoProgressivoRighe.Single().ScontoPercentuale);
            Assert.Equal("A3", letta.Omaggi.Single().ArticoliEsclusi.Single().ArticoliEsclusi);
            Assert.Equal("A4", letta.Prezzi.Single().ArticoliEsclusi.Single().ArticoliEsclusi);
            Assert.Equal(1.5m, letta.Prezzi.Single().PrezzoRighe.Single().PrezzoVendita);
            Assert.Equal("A6", letta.Combinate.Single().CombinataRighe.Single().ArticoliTarget);
            Assert.Equal("A7", letta.Buoni.Single().ArticoliEsclusiUtilizzo.Single().ArticoliEsclusi);
            Assert.Single(letta.Buoni.Single().BuonoDateFisse);
            Assert.Equal("A9", letta.VisitePremiate.Single().ArticoliEsclusi.Single().ArticoliEsclusi);
            Assert.Equal("B4", letta.ArticoliSostituibili.Single().ArticoliSostitutivi.Single().ExtCodiceArticoloSostitutivo);

            // Enum.GetValues returns the values sorted by magnitude: 1, 2, 4 and so on up to 1024.
            // That is also the declaration order, so this array must list the clusters in that
            // same order, with Fidelity in the slot for FidelityCliente. ArticoloSostituibile is
            // left out because it is not compared with the enum.
            ClusterEntityBase[] cluster = { s, letta.Omaggi.Single(), letta.Prezzi.Single(), letta.Combinate.Single(),
                letta.Buoni.Single(), letta.Customs.Single(), letta.VisitePremiate.Single(), letta.Fidelity.Single(),
                letta.FidelityProdotti.Single(), letta.UltraPersonalizzate.Single(), letta.BuoniScontoManuali.Single() };
            Assert.Equal(Enum.GetValues<ClusterPromozioneEnum>(), cluster.Select(c => c.Cluster));

            // Raw SQL checks the stored names: PrezzoVendita is expected in the column Prezzo of
            // CLUSTER_PREZZI, and the price rows in CLUSTER_PREZZI_RIGA. A scalar SqlQueryRaw
            // reads a column named Value, hence the alias, and Single expects exactly one row.
            Assert.Equal(9.90m, db.Database.SqlQueryRaw<decimal>("SELECT Prezzo AS Value FROM CLUSTER_PREZZI").Single());
            Assert.Equal("A5", db.Database.SqlQueryRaw<string>("SELECT ExtCodiceArticolo AS Value FROM CLUSTER_PREZZI_RIGA").Single());
        }

        [Fact]
        public void IssuedVoucher_IsFoundByCodice_AndItsUseRecorded()
        {
            var p = Dati.Promozione("BUONI");
            var buono = new Buono { Valore = 5 };
            foreach (var codice in new[] { "B-001", "B-002" })
                buono.BuonoRighe.Add(new BuonoRiga { Codice = codice, CodicePromozione = "BUONI", ExtCodiceNegozio = "S001", IDNegozio = 1,
                    NumeroCassa = 3, DataInizio = p.DataInizio, DataScadenza = p.DataFine });
            p.Buoni.Add(buono);
            Salva(p);

            var usato = new DateTime(2026, 12, 10, 11, 30, 0);
            using (var db = Nuovo())
            {
                // The row is found by its Codice in a fresh context. Only DataUtilizzo changes on
                // the tracked instance, so SaveChanges writes an update for that row alone.
                var riga = db.BuonoRighe.Single(r => r.Codice == "B-002");
                Assert.Null(riga.DataUtilizzo);
                riga.DataUtilizzo = usato;
                db.SaveChanges();
            }
            using var letto = Nuovo();
            var usata = letto.BuonoRighe.Single(r => r.Codice == "B-002");
            // usata.Buono is reached from the row back to its parent voucher, and the value 5
            // confirms the row is tied to the Buono saved above.
            Assert.Equal((usato, "S001", 3, 5m), (usata.DataUtilizzo.Value, usata.ExtCodiceNegozio, usata.NumeroCassa, usata.Buono.Valore));
            // The other voucher has to stay unused, which shows that the update touched only
            // B-002.
            Assert.Null(letto.BuonoRighe.Single(r => r.Codice == "B-001").DataUtilizzo);
        }

        [Fact]
        public void CouponCode_IsNotAvailableUntilDisponibileIsSet()
        {
            // Disponibile is not set, so it keeps the bool default of false, and the first query
            // below must find no available code.
            Salva(new CodicePromozione { Codice = "C-1", Campagna = "NATALE" });
            using (var db = Nuovo())
            {
                Assert.Empty(db.CodiciPromozione.Where(c => c.Disponibile));
                db.CodiciPromozione.Single(c => c.Codice == "C-1").Disponibile = true;
                db.SaveChanges();
            }
            using var letto = Nuovo();
            Assert.Equal("C-1", letto.CodiciPromozione.Single(c => c.Disponibile).Codice);
        }

        [Fact]
        public void Burn_IsRecordedAndFoundByCodBruciatura()
        {
            var p = Dati.Promozione("BRUCIA");
            // Dati leaves the Bruciatura flag unset, so the test sets it in order to check it
            // after reading the promotion back through the burn.
            p.Bruciatura = true;
            Salva(p);
            // The burn is saved in its own context and names the promotion only by its code, and
            // the lookup at the end follows that string value.
            Salva(new Bruciatura { CodBruciatura = "S001-3-42-BRUCIA", ExtCodiceFidelity = "F1", CodicePromozione = "BRUCIA",
                ExtCodiceNegozio = "S001", NumeroScontrino = 42, DataUtilizzo = new DateTime(2026, 12, 10) });

            using var db = Nuovo();
            var bruciatura = db.Bruciature.Single(b => b.CodBruciatura == "S001-3-42-BRUCIA");
            Assert.Equal(("F1", 42), (bruciatura.ExtCodiceFidelity, bruciatura.NumeroScontrino));
            Assert.True(db.Promozioni.Single(x => x.Codice == bruciatura.CodicePromozione).Bruciatura);
        }

        [Fact]
        public void RewardedVisitProgress_LoadsBackWithItsPoints()
        {
            var causale = new VisitaPremiataCausale { Descrizione = "Visita" };
            var dettaglio = new VisitaPremiataDettaglio { CodicePromo = "VISITE", ExtCodiceFidelity = "F1", DataPrimaVisita = new DateTime(2026, 12, 2) };
            // Punti is filled from a short array. Sum turns 1 + 3 into 4.
            foreach (var punti in new short[] { 1, 3 })
                dettaglio.VisitaPremiataDettaglioRighe.Add(new VisitaPremiataDettaglioRiga { Causale = causale, Punti = punti, ExtCodiceNegozio = "S001" });
            var visita = new VisitaPremiata { PuntiTotali = 10, ArticoliPremio = "PREMIO" };
            visita.VisitaPremiataDettagli.Add(dettaglio);
            var p = Dati.Promozione("VISITE");
            p.VisitePremiate.Add(visita);
            // The detail is reachable only through the visit and the promotion, and saving the
            // promotion inserts it.
            Salva(p);

            using var db = Nuovo();
            var letto = db.VisitaPremiataDettagli.Single(d => d.ExtCodiceFidelity == "F1");
            Assert.Equal(4, letto.VisitaPremiataDettaglioRighe.Sum(r => r.Punti));
            Assert.All(letto.VisitaPremiataDettaglioRighe, r => Assert.Equal("Visita", r.Causale.Descrizione));
            // letto.VisitaPremiata walks back from the detail to its parent visit.
            Assert.Equal(10, letto.VisitaPremiata.PuntiTotali);
            Assert.Single(db.VisitaPremiataCausali);
        }

        [Fact]
        public void ReferenceTables_AreSavedAndRead()
        {
            // These reference rows have no parent, so each one is saved on its own.
            Salva(new ContributoOmaggio { ExtCodiceArticoloOmaggio = "OM1", ExtCodiceArticoloContributo = "CT1" });
            Salva(new FlagOption { Tipo = "NOVITA", ArticoliTarget = "A1;A2" });

            using var db = Nuovo();
            var contributo = db.ContributiOmaggio.Single();
            Assert.Equal(("OM1", "CT1"), (contributo.ExtCodiceArticoloOmaggio, contributo.ExtCodiceArticoloContributo));
            var flag = db.FlagOptions.Single();
            Assert.Equal(("NOVITA", "A1;A2"), (flag.Tipo, flag.ArticoliTarget));
        }

        [Fact]
        public void Keys_RefuseASecondExclusionRowWithTheSameNumero_AndASubstituteRowWithoutItsParent()
        {
            var p = Dati.Promozione("CHIAVI");
            var sconto = new Sconto();
            sconto.ArticoliEsclusi.Add(new ScontoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A1" });
            p.Sconti.Add(sconto);
            Salva(p);

            // The earlier SaveChanges wrote the generated key back into sconto.ID. This row
            // repeats the pair (sconto.ID, 1), which clashes with the saved row.
            Assert.Throws<DbUpdateException>(() => Salva(new ScontoArticoliEsclusi { ScontoID = sconto.ID, NumeroRiga = 1, ArticoliEsclusi = "A2" }));
            // This substitute row is built with no ArticoloSostituibile parent, and the test
            // expects its save to fail.
            Assert.Throws<DbUpdateException>(() => Salva(new ArticoloSostituibileRiga { ExtCodiceArticoloSostitutivo = "B4", Descrizione = "Orfana" }));
            using var db = Nuovo();
            // After both failed saves, the first exclusion must be unchanged and no orphan row may
            // exist.
            Assert.Equal("A1", db.Set<ScontoArticoliEsclusi>().Single().ArticoliEsclusi);
            Assert.Empty(db.Set<ArticoloSostituibileRiga>());
        }

        [Fact]
        public void NotMappedValues_AreNotStored()
        {
            var p = Dati.Promozione("NONSALVATI");
            p.Buoni.Add(new Buono { MinimoSpesa = 50, MinimoSpesaUtilizzo = 20 });
            p.UltraPersonalizzate.Add(new UltraPersonalizzata { ArticoliTarget = "A1", QtaMinimoTarget = 2 });
            // The test expects MinimoSpesa and the ultra-personalised ArticoliTarget to come back
            // at their defaults, 0 and null, while the mapped values 20 and 2 survive the round
            // trip.
            Salva(p);

            using var db = Nuovo();
            // Single with no filter works because each test has a database of its own.
            var letta = db.Promozioni.Single();
            Assert.Equal((0m, 20m), (letta.Buoni.Single().MinimoSpesa, letta.Buoni.Single().MinimoSpesaUtilizzo));
            Assert.Equal((null, 2m), (letta.UltraPersonalizzate.Single().ArticoliTarget, letta.UltraPersonalizzate.Single().QtaMinimoTarget));
        }

        [Fact]
        public void NonVirtualCollection_IsNotLazyLoaded_ButComesWithInclude()
        {
            var p = Dati.Promozione("FIDELITY");
            var fidelity = new Fidelity { Punti = 1 };
            fidelity.ArticoliEsclusi.Add(new FidelityArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "A1" });
            p.Fidelity.Add(fidelity);
            Salva(p);

            // Fidelity itself loads lazily, but its non-virtual ArticoliEsclusi is left empty
            // instead of throwing, even though a row was saved.
            using (var db = Nuovo())
                Assert.Empty(db.Promozioni.Single().Fidelity.Single().ArticoliEsclusi);
            // Include and then ThenInclude load the same collection eagerly, and the saved row
            // appears.
            using (var db = Nuovo())
                Assert.Equal("A1", db.Promozioni.Include(x => x.Fidelity).ThenInclude(f => f.ArticoliEsclusi)
                    .Single().Fidelity.Single().ArticoliEsclusi.Single().ArticoliEsclusi);
        }
    }
}
