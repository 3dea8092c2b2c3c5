/*
 * Usage categories without converter attributes; implicit values run VOICE = 0 through ALL = 7.
 */
namespace RalbeFen.Api.Online.Enums;

public enum PiggyUsageType
{
    VOICE,
    MESSAGE,
    DATA,
    CONTENT,
    ROAMING,
    INTERNATIONAL,
    PREMIUM,
    ALL
}
