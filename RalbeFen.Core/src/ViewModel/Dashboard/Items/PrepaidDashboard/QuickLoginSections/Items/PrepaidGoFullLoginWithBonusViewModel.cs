/*
 * A prepaid-specific type for the go-to-full-login-with-bonus item that adds no behaviour of its
 * own; it only passes its three dependencies on to the shared base.
 */
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections.Items
{
    public class PrepaidGoFullLoginWithBonusViewModel : GoFullLoginWithBonusViewModel
    {
        public PrepaidGoFullLoginWithBonusViewModel(IQuickLoginFactory quickLoginFactory, IMvxMessenger mvxMessenger,
            IQuickLoginService quickLoginService) : base(quickLoginFactory, mvxMessenger, quickLoginService)
        {
        }
    }
}
