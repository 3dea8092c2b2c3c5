/*
 * An observable usage section with a fixed title. The static helper builds an untitled section
 * that holds one empty-state item.
 */
using RalbeFen.Core.ViewModel.Usage.Details.Items;
using RalbeFen.Core.ViewModel.Usage.Summary;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using Wording = RalbeFen.Core.Resources.Wording;

namespace RalbeFen.Core.ViewModel.Usage.Details;

public sealed class UsageTileCollection : MvxObservableCollection<IUsageSummaryViewModel>
{
    public string Title { get; }

    public UsageTileCollection(string title, IEnumerable<IUsageSummaryViewModel> items)
    {
        Title = title;
        AddRange(items);
    }

    public static UsageTileCollection CreateEmptySection(UsageEmptyItem usageEmptyItem = null)
    {
        // An item that is passed in is used as it is. Without one, the item gets the default
        // empty-content title and no description.
        usageEmptyItem = usageEmptyItem ?? new UsageEmptyItem { EmptyContentTitle = Wording.PAGE_USAGE_EMPTY_CONTENT_TITLE};

        return new UsageTileCollection(string.Empty, new List<IUsageSummaryViewModel> { usageEmptyItem });
    }
}
