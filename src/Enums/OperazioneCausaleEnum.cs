namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Operation of a rewarded-visit reason code (VisitaPremiataCausale.Operazione). No file names its members.
    /// </summary>
    public enum OperazioneCausaleEnum
    {
    }
}
