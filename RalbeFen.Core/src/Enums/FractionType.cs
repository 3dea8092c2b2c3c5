/*
 * Enumerates fraction kinds. With no explicit values, the members are numbered from zero in the
 * order listed.
 */
namespace RalbeFen.Core.Enums
{
    public enum FractionType
    {
        Data,
        Roaming,
        SMS,
        Voice,
        Mix,
        Internet,
        Regular
    }
}
