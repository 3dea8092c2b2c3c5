/*
 * Dashboard section holding exactly one item, built and prepared through the container with the
 * parent's analytics name. Initialize runs the Initialize of every item that is a BaseViewModel at
 * the same time and awaits them all; other items are skipped.
 */
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections;

/// <summary>
/// The quick-login section that holds the single full-login prompt.
/// </summary>
public class GoToFullLoginSectionViewModel : BaseChildViewModel<string>, IDashboardSection
{
    public MvxObservableCollection<IDashboardItem> Items { get; } = new();

    public override void Prepare(string parentAnalyticsViewName)
    {
        AnalyticsViewName = parentAnalyticsViewName;

        // ReplaceWith swaps the whole content, so calling Prepare again still leaves one item, not
        // two.
        Items.ReplaceWith(new IDashboardItem[]
        {
            Mvx.IoCProvider.ConstructAndPrepareViewModel<GoFullLoginWithBonusViewModel, string>(parentAnalyticsViewName)
        });
    }

    public override async Task Initialize()
    {
        await Task.WhenAll(Items
            .OfType<BaseViewModel>()
            .Select(item => item.Initialize()));
    }
}
