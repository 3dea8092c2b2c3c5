/*
 * Shows the security menu entries that the security service supplies. They are loaded
 * synchronously in the constructor, so the list is ready before the view binds. There is no async
 * initialization or refresh; the list is built once per instance.
 */
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Settings.Security;
using MvvmCross.Commands;
using RalbeFen.Core.Model.Menu.Settings.Security;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings
{
    public class SecurityViewModel : BaseViewModel
    {
        private readonly ISecurityService _securityService;

        public override string AnalyticsViewName { get; set; } = "SecurityView";

        private MvxObservableCollection<SettingsItem>? _securityList;

        public MvxObservableCollection<SettingsItem>? SecurityList
        {
            get => _securityList;
            set => SetProperty(ref _securityList, value);
        }

        public SecurityViewModel(ISecurityService securityService)
        {
            _securityService = securityService;

            Title = Wording.PAGE_SECURITY_TITLE;

            InitializeList();
        }

        private void InitializeList()
        {
            // Copies the service's items into an observable collection; assigning through the
            // property raises the change notification.
            SecurityList = new MvxObservableCollection<SettingsItem>(_securityService.GetSecurityItems());
        }
    }
}
