/*
 * Fixed prepaid shortcut row with three icon and label pairs. Each pair has a command that
 * navigates, with no arguments, to the prepaid details, VasesViewModel or usage screen.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.ViewModel.Usage;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Vases;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class ShortcutPrepaidViewModel : BaseViewModel, IDashboardHeaderItem
    {
        public IMvxAsyncCommand DetailsCommand { get; private set; }

        public IMvxAsyncCommand ServicesCommand { get; private set; }

        public IMvxAsyncCommand UsageCommand { get; private set; }

        /// <summary>
        /// Icons and texts are get-only and fixed at construction, so the row never changes after
        /// it is created.
        /// </summary>
        public IconType DetailsIcon { get; } = IconType.Details;

        public string DetailsText { get; } = Wording.PAGE_DASHBOARD_PREPAID_SHORTCUT_DETAILS;

        public IconType ServicesIcon { get; } = IconType.Services;

        public string ServicesText { get; } = Wording.PAGE_DASHBOARD_PREPAID_SHORTCUT_SERVICES;

        public IconType UsageIcon { get; } = IconType.Usage;

        public string UsageText { get; } = Wording.PAGE_DASHBOARD_SHORTCUT_INTERNET_USAGE;

        public override string AnalyticsViewName { get; set; } = "DashboardView";

        public ShortcutPrepaidViewModel()
        {
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // Each command only navigates and awaits. No state is checked or passed, so these
            // commands work before any data is loaded.
            DetailsCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<PrepaidDetailsViewModel>());
            ServicesCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<VasesViewModel>());
            UsageCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<UsageViewModel>());
        }
    }
}
