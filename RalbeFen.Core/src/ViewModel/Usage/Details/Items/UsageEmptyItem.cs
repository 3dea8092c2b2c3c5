/*
 * A placeholder entry that gives the title and description shown when a usage list is empty.
 */
using RalbeFen.Core.ViewModel.Usage.Summary;

namespace RalbeFen.Core.ViewModel.Usage.Details.Items
{
    public class UsageEmptyItem : IUsageItem
    {
        public string EmptyContentTitle { get; set; }
        public string EmptyContentDescription { get; set; }
    }
}
