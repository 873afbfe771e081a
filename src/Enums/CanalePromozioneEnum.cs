namespace TelnoVex.R1Engine.Enums
{
    /// <summary>
    /// Channels a promotion applies to: all channels, POS, Web or Mobile.
    /// </summary>
    public enum CanalePromozioneEnum
    {
        TuttiCanali,
        POS,
        Web,
        Mobile
    }
}
