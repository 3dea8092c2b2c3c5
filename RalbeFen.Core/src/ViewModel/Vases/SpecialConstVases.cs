/*
 * Identifier strings for special VASes; being const, their values are inlined into calling code.
 */
namespace RalbeFen.Core.ViewModel.Vases;

public static class SpecialConstVases
{
    public const string PIGGY_VAS = "PiggyBank";
    public const string GB_DONATION_SERVICE_ID = "7233";
    public const string GB_DONATION_PACKAGE_ID = "7589";
}
