/*
 * Push priorities. Normal is first, so it is the default value, not Low.
 */
namespace RalbeFen.Core.Model.Notifications
{
    public enum PushPriority
    {
        Normal,
        High,
        Low
    }
}
