/*
 * Adds no members to IUsageSummaryViewModel; it only narrows the type.
 */
using RalbeFen.Core.ViewModel.Usage.Summary;

namespace RalbeFen.Core.ViewModel.Usage.Details.Items
{
    public interface IUsageItem : IUsageSummaryViewModel
    {
    }
}
