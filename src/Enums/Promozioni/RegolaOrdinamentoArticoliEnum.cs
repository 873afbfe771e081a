namespace TelnoVex.R1Engine.Enums.Promozioni
{
    /// <summary>
    /// Rule that orders the articles a cluster applies to (Sconto, Prezzo, UltraPersonalizzata). No file names its members.
    /// </summary>
    public enum RegolaOrdinamentoArticoliEnum
    {
    }
}
