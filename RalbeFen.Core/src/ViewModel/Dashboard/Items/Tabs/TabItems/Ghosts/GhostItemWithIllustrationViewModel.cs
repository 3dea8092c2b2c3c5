/*
 * Ghost tab item that can show an illustration. Prepare sets the illustration type from the args,
 * and Initialize may then replace it with the remote ghost config's value. Each change also raises
 * IsIllustrationVisible, so visibility bindings follow.
 */
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems.Ghosts
{
    public class GhostItemWithIllustrationViewModel : TabItemGhostViewModel<DashboardGhostWithIllustrationArgs>
    {
        private string _description;
        private GhostIllustrationType _ghostIllustrationType;

        public GhostIllustrationType GhostIllustrationType
        {
            get => _ghostIllustrationType;
            set => SetProperty(ref _ghostIllustrationType, value, () => RaisePropertyChanged(() => IsIllustrationVisible));
        }

        public override string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <summary>
        /// Hidden only for GhostIllustrationType.None; every other value shows the illustration.
        /// </summary>
        public bool IsIllustrationVisible => GhostIllustrationType != GhostIllustrationType.None;

        public GhostItemWithIllustrationViewModel(
            IGhostService ghostService,
            IMvxMessenger messenger,
            IActionCommandFactory actionCommandFactory,
            IUserService userService) : base(ghostService, messenger, actionCommandFactory,
            userService)
        {
        }

        public override void Prepare(DashboardGhostWithIllustrationArgs args)
        {
            // The base Prepare runs first, so the title, description and select command are in
            // place before the default illustration is applied.
            base.Prepare(args);
            GhostIllustrationType = args.DefaultIllustrationType;
        }

        protected override void SetGhostSpecificRemoteConfigValues(GhostConfig ghostConfig)
        {
            // A null illustration in the config keeps the current value, which is the Prepare
            // default unless an earlier Initialize changed it.
            GhostIllustrationType = ghostConfig.GhostIllustrationType ?? GhostIllustrationType;
        }
    }
}
