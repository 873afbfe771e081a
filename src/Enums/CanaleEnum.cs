namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Channel a burn came from (Bruciatura.Canale). No file names its members.
    /// </summary>
    public enum CanaleEnum
    {
    }
}
