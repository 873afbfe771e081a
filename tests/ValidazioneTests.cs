/*
 * Checks the entities' data-annotation rules without a database. Valida runs the validator over
 * all properties and gathers the failures, and Membri reduces them to the names of the failing
 * members, so each case asserts exactly which member broke.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using TelnoVex.R1Engine.PRM.Entities.Base;
using TelnoVex.R1Engine.PRM.Entities.ClusterPrezzi;
using Xunit;

namespace TelnoVex.R1Engine.PRM.Entities.Tests
{
    public class ValidazioneTests
    {
        static List<ValidationResult> Valida(object entita)
        {
            var risultati = new List<ValidationResult>();
            // Passing true makes the validator check every attribute and not only Required;
            // without it, the range and length rules would never run. The bool result is ignored
            // because the list carries the outcome.
            Validator.TryValidateObject(entita, new ValidationContext(entita), risultati, true);
            return risultati;
        }

        static string[] Membri(object entita) => Valida(entita).SelectMany(r => r.MemberNames).ToArray();

        [Fact]
        public void Promozione_ReportsEachBrokenRule_AndPassesGoodInput()
        {
            var buona = Dati.Promozione("P1");
            buona.LunediOraInizio = 8;
            // The test expects 24 to pass here and 25 to fail below, which places 24 inside the
            // allowed range.
            buona.LunediOraFine = 24;
            Assert.Empty(Valida(buona));

            var ora = Dati.Promozione("P1");
            ora.LunediOraInizio = 25;
            Assert.Equal(new[] { "LunediOraInizio" }, Membri(ora));

            // A null code still produces the description "Promo ", so Codice is the only member
            // reported.
            var senzaCodice = Dati.Promozione(null);
            Assert.Equal(new[] { "Codice" }, Membri(senzaCodice));

            var lunga = Dati.Promozione("P1");
            lunga.Descrizione = new string('x', 201);
            Assert.Equal(new[] { "Descrizione" }, Membri(lunga));
        }

        [Fact]
        public void Rows_AreValidated_AndClusterFidelityPromozioneDoesNotThrow()
        {
            Assert.Empty(Valida(new ClusterFidelityPromozione { ExtIdClusterFidelity = 12345678 }));
            Assert.Equal(new[] { "ExtCodiceArticolo" }, Membri(new PrezzoRiga()));
        }
    }
}
