/*
 * Builds the smallest promotion the tests use: it sets the given code, a description built from
 * it, the active flag and fixed start and end dates, and leaves everything else at its default.
 */
using System;
using TelnoVex.R1Engine.PRM.Entities.Base;

namespace TelnoVex.R1Engine.PRM.Entities.Tests
{
    static class Dati
    {
        /// <summary>A promotion with the required fields set.</summary>
        public static Promozione Promozione(string codice) => new Promozione
        {
            Codice = codice,
            Descrizione = "Promo " + codice,
            Attiva = true,
            DataInizio = new DateTime(2026, 12, 1),
            DataFine = new DateTime(2026, 12, 31),
        };
    }
}
