/*
 * Empty marker interface with no members for implementing classes.
 */
namespace RalbeFen.Core.ViewModel.Usage.Account
{
    public interface IAccountUsageItem
    {
    }
}
