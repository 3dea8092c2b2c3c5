/*
 * Read-only number and header description for a mobile TV entry.
 */
namespace RalbeFen.Core.Model.Menu.Settings.Security.MobileTv;

public interface IMobileTvItem
{
    string Msisdn { get; }
    string HeaderDescription { get; }
}
