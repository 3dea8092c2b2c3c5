/*
 * Declares no members, so any class can implement it without extra code.
 */
namespace RalbeFen.Core.Model.Menu
{
    public interface ISettingsItem
    {
    }
}
