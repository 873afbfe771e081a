namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Interval of a rewarded-visit promotion (VisitaPremiata.Intervallo). No file names its members.
    /// </summary>
    public enum IntervalloVisitaPremiataEnum
    {
    }
}
