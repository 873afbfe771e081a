/*
 * Two settable decimal thresholds; BuoniScontoManuali implements it, persisting only MinimoSpesa.
 */
namespace TelnoVex.R1Engine.PRM.Entities
{
    public interface IMinimoSpesa
    {
        decimal MinimoSpesa { get; set; }

        decimal QtaMinimoPezzi { get; set; }
    }
}
