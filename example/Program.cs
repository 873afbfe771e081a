// Stores one promotion with a discount, a special price and a voucher, records a burn of it, and
// reads them back in a new context. The database is the SQLite file promozioni.db in the current
// folder, made anew at each run.
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using TelnoVex.R1Engine.PRM.Entities;
using TelnoVex.R1Engine.PRM.Entities.Base;
using TelnoVex.R1Engine.PRM.Entities.ClusterBuoni;
using TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi;
using TelnoVex.R1Engine.PRM.Entities.ClusterSconti;

// Both contexts below take these same options, so the second one reads the file the first one
// wrote.
var opzioni = new DbContextOptionsBuilder<PrmContext>().UseSqlite("Data Source=promozioni.db").Options;

using (var db = new PrmContext(opzioni))
{
    // EnsureCreated does nothing when the database already exists, so the delete comes first to
    // make the schema and rows match this run.
    db.Database.EnsureDeleted();
    db.Database.EnsureCreated();

    var promozione = new Promozione
    {
        Codice = "NATALE26",
        Descrizione = "Natale 2026",
        Attiva = true,
        Bruciatura = true,
        DataInizio = new DateTime(2026, 12, 1),
        DataFine = new DateTime(2026, 12, 31),
    };
    // Child rows go into the parent's collections, and their foreign keys are filled in at
    // SaveChanges. The exclusion row's key is ScontoID plus NumeroRiga, so a second exclusion on
    // the same discount needs another number.
    var sconto = new Sconto { Descrizione = "10% sui panettoni", ScontoPercentuale = 10, ArticoliTarget = "PAN*" };
    sconto.ArticoliEsclusi.Add(new ScontoArticoliEsclusi { NumeroRiga = 1, ArticoliEsclusi = "PAN-GF" });
    promozione.Sconti.Add(sconto);
    var prezzo = new Prezzo { Descrizione = "Spumante a prezzo speciale", PrezzoVendita = 7.90m };
    prezzo.PrezzoRighe.Add(new PrezzoRiga { ExtCodiceArticolo = "SPU-075", PrezzoVendita = 6.50m });
    promozione.Prezzi.Add(prezzo);
    promozione.Buoni.Add(new Buono { Descrizione = "Buono da 5 euro", Valore = 5, MinimoSpesaEmissione = 50 });
    // Adding the promotion also tracks every object reachable through its collections, so the
    // discount, price, voucher and their rows need no Add of their own.
    db.Promozioni.Add(promozione);

    // The burn has no navigation to the promotion here and refers to it only by the
    // CodicePromozione string, which is also how the read below finds it.
    db.Bruciature.Add(new Bruciatura
    {
        CodBruciatura = "S001-3-42-NATALE26",
        CodicePromozione = "NATALE26",
        ExtCodiceFidelity = "F000123",
        ExtCodiceNegozio = "S001",
        NumeroScontrino = 42,
        DataUtilizzo = new DateTime(2026, 12, 13, 10, 15, 0),
    });
    // One SaveChanges writes the promotion graph and the burn together.
    db.SaveChanges();
}

// A fresh context tracks nothing, so the values printed below come from the file and not from the
// objects built above.
using (var db = new PrmContext(opzioni))
{
    var promozione = db.Promozioni.Single(p => p.Codice == "NATALE26");
    Console.WriteLine($"Promozione {promozione.Codice}: {promozione.Descrizione}, {promozione.DataInizio:d} - {promozione.DataFine:d}");
    // No Include is used, so Sconti, ArticoliEsclusi and the other collections below depend on the
    // context's lazy loading.
    foreach (var sconto in promozione.Sconti)
        Console.WriteLine($"  {sconto.Cluster}: {sconto.Descrizione}, {sconto.ScontoPercentuale:0.##}% on {sconto.ArticoliTarget}, excluded {string.Join(", ", sconto.ArticoliEsclusi.Select(e => e.ArticoliEsclusi))}");
    foreach (var prezzo in promozione.Prezzi)
        Console.WriteLine($"  {prezzo.Cluster}: {prezzo.Descrizione}, {prezzo.PrezzoVendita:0.00}, rows {string.Join(", ", prezzo.PrezzoRighe.Select(r => $"{r.ExtCodiceArticolo} {r.PrezzoVendita:0.00}"))}");
    foreach (var buono in promozione.Buoni)
        Console.WriteLine($"  {buono.Cluster}: {buono.Descrizione}, value {buono.Valore:0.00}, issued from {buono.MinimoSpesaEmissione:0.00} spent");

    var bruciatura = db.Bruciature.Single(b => b.CodicePromozione == promozione.Codice);
    Console.WriteLine($"Bruciatura {bruciatura.CodBruciatura}: card {bruciatura.ExtCodiceFidelity}, store {bruciatura.ExtCodiceNegozio}, receipt {bruciatura.NumeroScontrino}, {bruciatura.DataUtilizzo:g}");
}
