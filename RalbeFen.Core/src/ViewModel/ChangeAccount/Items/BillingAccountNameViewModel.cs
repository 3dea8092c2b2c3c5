/*
 * Item that shows a billing account's name with an edit link leading to the name-editing screen.
 * The constructor builds two commands from the same factory: one is exposed directly and one is
 * attached to the rich-text link. Both entry points therefore track the click and navigate the
 * same way, passing this instance along.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public class BillingAccountNameViewModel : BaseChildViewModel, IChangeAccountItem, ITabItemViewModel, IDashboardItemVm
    {
        private string _name;
        public string Name
        {
            get => _name;
            // SetProperty raises change notification, so a bound label updates when the name
            // changes.
            set => SetProperty(ref _name, value);
        }

        public string AccountId { get; set; }

        public RichText EditButtonText { get; }
        public IMvxAsyncCommand ChangeAccountNameCommand { get; }
        
        public BillingAccountNameViewModel()
        {
            ChangeAccountNameCommand = CreateNavigationCommand();
            EditButtonText = new RichText(Wording.PAGE_CHANGE_ACCOUNT_EDIT_NAME, TextStyleType.Bold, TextStyleType.Underlined,TextStyleType.Link)
            {
                LinkCommand = CreateNavigationCommand()
            };
        }
        
        private MvxAsyncCommand CreateNavigationCommand()
        {
            return new MvxAsyncCommand(async () =>
            {
                // Name is read at click time, so the analytics entry carries the name current when
                // the button is tapped.
                AnalyticsService.TrackButtonClick("editBillingName", AnalyticsViewName, new Dictionary<string, string> { { "billingAccountName", Name } });
                await NavigationService.Navigate<EditBillingNameViewModel, BillingAccountNameViewModel>(this);
            });
        }
    }
}
