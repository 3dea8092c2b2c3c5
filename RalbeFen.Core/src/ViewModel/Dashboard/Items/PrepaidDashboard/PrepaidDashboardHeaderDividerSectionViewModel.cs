/*
 * A dashboard section that holds a single divider item only when the operating-system theme is
 * dark; otherwise its item list stays empty.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard;

public class PrepaidDashboardHeaderDividerSectionViewModel : BaseChildViewModel, IDashboardSection
{
    public MvxObservableCollection<IDashboardItem> Items { get; } = new();

    public override void Prepare()
    {
        // Items is not cleared first, so each Prepare call made under the dark theme appends
        // another divider.
        if (AppSettings.OperatingSystemTheme == ControlTheme.Dark)
            Items.Add(new ProductDashboardDividerViewModel());
    }
}
