/*
 * Poll icon choices; inserting a member renumbers every member after it.
 */
namespace RalbeFen.Core.Enums
{
    public enum SatisfactionPollIconType
    {
        VeryLow,
        Low,
        Normal,
        Good,
        VeryGood,
        Smile,
        HappySmile,
        Sad,
        Anxious,
        Confused
    }
}
