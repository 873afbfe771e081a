namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Kind of a flag option (FlagOption). No file names its members.
    /// </summary>
    public enum TipoFlagOptionPromoEnum
    {
    }
}
