namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Unit of a voucher's validity start and interval (Buono). No file names its members.
    /// </summary>
    public enum TipoValiditaEnum
    {
    }
}
