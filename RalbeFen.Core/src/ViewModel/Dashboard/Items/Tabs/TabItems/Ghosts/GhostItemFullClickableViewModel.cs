/*
 * Ghost tab item whose size follows its description. It keeps the shared ghost flow of
 * TabItemGhostViewModel and adds only a description whose setter also raises a change for IsLarge,
 * so bindings on the size update together with the text.
 */
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems.Ghosts
{
    public class GhostItemFullClickableViewModel : TabItemGhostViewModel<DashboardGhostArgs>
    {
        private string _description;

        public GhostItemFullClickableViewModel(
            IGhostService ghostService,
            IActionCommandFactory actionCommandFactory,
            IMvxMessenger messenger, IUserService userService) : base(ghostService, messenger, actionCommandFactory, userService)
        {            
        }

        public override string Description
        {
            get => _description;
            set => SetProperty(ref _description, value, () => RaisePropertyChanged(() => IsLarge));
        }

        /// <summary>
        /// True for any non-empty text, including whitespace only; null or "" gives false.
        /// </summary>
        public bool IsLarge => !string.IsNullOrEmpty(Description);
    }
}
