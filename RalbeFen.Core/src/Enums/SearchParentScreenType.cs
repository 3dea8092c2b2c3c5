/*
 * Three screen kinds, Vas, Usage and ChangeProduct, used as a search's parent.
 */
namespace RalbeFen.Core.Enums
{
    public enum SearchParentScreenType
    {
        Vas,
        Usage,
        ChangeProduct
    }
}
