namespace TelnoVex.R1Engine.Enums.Promozioni
{
    /// <summary>
    /// Rule that applies a discount's value (Sconto.RegolaApplicazione). No file names its members.
    /// </summary>
    public enum RegolaApplicazioneValoreEnum
    {
    }
}
