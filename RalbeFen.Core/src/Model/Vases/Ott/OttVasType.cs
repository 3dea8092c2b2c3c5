/*
 * Lists two OTT service kinds: Hbo is 0 and the default, and NetflixVas is 1.
 */
namespace RalbeFen.Core.Model.Vases.Ott
{
    public enum OttVasType
    {
        Hbo,
        NetflixVas
    }
}
