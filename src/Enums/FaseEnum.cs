namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Retail phase of a promotion (Promozione.FaseRetail). No file names its members.
    /// </summary>
    public enum FaseEnum
    {
    }
}
