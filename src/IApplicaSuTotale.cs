/*
 * Exposes one settable boolean, ApplicaSuTotale, for entities to implement.
 */
namespace TelnoVex.R1Engine.PRM.Entities
{
    public interface IApplicaSuTotale
    {
        bool ApplicaSuTotale { get; set; }
    }
}
