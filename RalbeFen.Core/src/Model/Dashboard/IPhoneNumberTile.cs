/*
 * Four nullable, settable strings for a tile's info value and content texts.
 */
namespace RalbeFen.Core.Model.Dashboard;

public interface IPhoneNumberTile
{
    string? InfoValue { get; set; }
    string? ContentTitle { get; set; }
    string? ContentMainValue { get; set; }
    string? ContentValue { get; set; }
}
