using System;

namespace TelnoVex.R1Engine.Enums.Promozioni
{
    /// <summary>
    /// Kind of a promotion cluster, one bit a kind, so Promozione.HasClusters can hold the set of
    /// kinds present.
    /// </summary>
    [Flags]
    public enum ClusterPromozioneEnum
    {
        Sconto = 1,
        Omaggio = 2,
        Prezzo = 4,
        Combinate = 8,
        Buoni = 16,
        Custom = 32,
        VisitaPremiata = 64,
        FidelityCliente = 128,
        FidelityProdotto = 256,
        UltraPersonalizzata = 512,
        BuoniScontoManuali = 1024
    }
}
