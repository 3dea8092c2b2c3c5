/*
 * Usage categories; Internet is first, so default(UsageSummaryType) is Internet, not None.
 */
namespace RalbeFen.Core.Enums
{
    public enum UsageSummaryType
    {
        Internet,
        Phone,
        SmsMms,
        Roaming,
        Additional,
        None,
        Neostrada,
        Tv,
        Data,
        N2N,
        Messaging,
        WiFi,
        Fnf,
        VoiceBase,
        Usage
    }
}
