/*
 * Builds a dashboard card for one streaming subscription. Prepare runs the base step first, then
 * copies the title and type from the args item, formats its number into the description, and sets
 * a command that opens the subscription's details screen.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases.Ott;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.Resources;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    /// <summary>
    /// Streaming subscription card; IconType is taken from the OTT type.
    /// </summary>
    public class ServiceOttItemViewModel : TabItemViewModel<DashboardWithOttVasItemArgs>, IServiceItem
    {
        private string _name;
        private string _description;
        /// <summary>
        /// Stays null until Prepare runs, so no icon type is set before then.
        /// </summary>
        private OttVasType? _iconType;

        public ServiceType Type => ServiceType.Ott;

        public string Name
        {
            get => _name;
            private set => SetProperty(ref _name, value);
        }

        public string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public OttVasType? IconType
        {
            get => _iconType;
            private set => SetProperty(ref _iconType, value);
        }

        public override void Prepare(DashboardWithOttVasItemArgs parameter)
        {
            // Sets AnalyticsViewName from the parent screen name.
            base.Prepare(parameter);
            var vasItem = parameter.OttVasItem;
            
            // The formatted number is used for display only; navigation passes the raw MSISDN.
            var msisdn = TelephoneNumberFormatter.Convert(vasItem.Msisdn);
            
            Name = vasItem.Title;
            Description = string.Format(Wording.PAGE_DASHBOARD_ENTERTAINMENT_ITEM_DESCRIPTION_FOR, msisdn);
            IconType = vasItem.OttVasType;

            // The lambda captures this Prepare's vasItem, so a later Prepare replaces it with a
            // new capture. The category is looked up from CurrentType only when the command runs.
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<OttVasDetailsViewModel, OttVasesArgs>(new OttVasesArgs
                {
                    Msisdn = vasItem.Msisdn, 
                    Category = VasHelper.GetCategoryNameByType(vasItem.CurrentType), 
                    ServiceId = vasItem.Id 
                });
            });
        }
    }
}
