namespace TelnoVex.R1Engine.Common.Data
{
    /// <summary>
    /// Base of every record. It holds no key: a row that derives from it directly is keyed by its
    /// parent's id and its NumeroRiga.
    /// </summary>
    public class EntityBase
    {
    }
}
