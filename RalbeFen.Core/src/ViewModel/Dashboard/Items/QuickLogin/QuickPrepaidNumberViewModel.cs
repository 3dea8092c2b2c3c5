/*
 * Prepaid number item for the quick dashboard. It reuses the base view model with the quick
 * prepaid summary factory and gives AnalyticsViewName a fixed initial value.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.QuickLogin;

public class QuickPrepaidNumberViewModel : PrepaidNumberViewModel
{
    public override string AnalyticsViewName { get; set; } = "QuickDashboardView";
    public QuickPrepaidNumberViewModel(IQuickPrepaidSummaryFactory quickPrepaidSummaryFactory,
        IPrepaidDetailsService prepaidDetailsService, IMvxMessenger messenger)
            : base(quickPrepaidSummaryFactory, prepaidDetailsService, messenger)
    {
    }
}
