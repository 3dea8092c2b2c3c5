/*
 * Adds no members to BaseVasesArgs, so it carries only Msisdn, ServiceId and Category.
 */
namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class OttVasesArgs : BaseVasesArgs
    {
    }
}
