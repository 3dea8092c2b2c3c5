/*
 * Empty marker interface; IUsageItem extends it without adding members.
 */
namespace RalbeFen.Core.ViewModel.Usage.Summary
{
    public interface IUsageSummaryViewModel
    {
    }
}
