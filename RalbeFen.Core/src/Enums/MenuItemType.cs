/*
 * Identifies menu entries, including the Pdf, RightArrow, Diagnostics and LogOut items.
 */
namespace RalbeFen.Core.Enums
{
    public enum MenuItemType
    {
        Payment,
        Usage,
        Recharges,
        Services,
        Settings,
        Pdf,
        RightArrow,
        Diagnostics,
        LogOut
    }
}
