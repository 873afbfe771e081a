namespace TelnoVex.R1Engine.Common.Data
{
    /// <summary>
    /// Base of every record with a key of its own. The foreign keys of the other records
    /// (PromozioneID, BuonoID, CausaleID, ...) point to ID.
    /// </summary>
    public class AuditEntityBase : EntityBase
    {
        public int ID { get; set; }
    }
}
