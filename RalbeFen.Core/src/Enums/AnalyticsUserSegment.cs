/*
 * Analytics user segments; B2C is 0 and therefore the default.
 */
namespace RalbeFen.Core.Enums
{
    public enum AnalyticsUserSegment
    {
        B2C,
        B2BSme,
        B2BSoho
    }
}
