/*
 * Contact process kinds; Sale and Sales are separate members, with values 0 and 4.
 */
namespace RalbeFen.Core.Enums
{
    public enum ContactProcessType
    {
        Sale,
        Registration,
        Diagnostic,
        Support,
        Sales,
        Sme
    }
}
