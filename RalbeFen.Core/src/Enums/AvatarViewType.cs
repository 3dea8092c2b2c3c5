/*
 * Lists the four ways an avatar can be shown, from initials only to an icon with a counter.
 */
namespace RalbeFen.Core.Enums
{
    public enum AvatarViewType
    {
        InitialsOnly,
        
        InitialsWithLabel,
        
        CounterOnly,
        
        IconWithCounter
    }
}
