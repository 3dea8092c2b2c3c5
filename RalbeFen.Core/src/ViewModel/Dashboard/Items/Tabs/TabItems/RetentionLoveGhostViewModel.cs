/*
 * Retention ghost item on a product dashboard. Fixed wordings are set in the constructor, and
 * Prepare builds the select command from the args' product through the retention command factory,
 * with this item passed along.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class RetentionLoveGhostViewModel : TabItemViewModel<DashboardWithProductArgs>
    {
        private readonly IRetentionCommandFactory _retentionCommandFactory;

        private string _description;
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        private string _value;
        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public RetentionLoveGhostViewModel(IRetentionCommandFactory retentionCommandFactory)
        {
            _retentionCommandFactory = retentionCommandFactory;
            // The wordings come from static resources and no code here sets them again, so they
            // are ready before Prepare and are not refreshed.
            SetWordings();
        }

        public override void Prepare(DashboardWithProductArgs parameter)
        {
            base.Prepare(parameter);
            InitializeCommand(parameter.Product);
        }

        private void SetWordings()
        {
            Value = Wording.PAGE_DASHBOARD_RETENTION_LOVE_GHOST_TITLE;
            Description = Wording.PAGE_DASHBOARD_RETENTION_LOVE_GHOST_DESCRIPTION;
        }

        private void InitializeCommand(Product product)
        {
            // Without a product, SelectCommand is not assigned here, so the item gets no retention
            // action.
            if (product == null)
            {
                return;
            }

            SelectCommand = _retentionCommandFactory.CreateRetentionGhostActionCommand(product, this);
        }
    }
}
