/*
 * Shortcut card that leads to the user's other products. Prepare sets a fixed title, a select
 * command that opens the account change screen for all accounts, and a description made of the
 * product count and a localized noun.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.ChangeAccount;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidNumberOthersShortcutViewModel : TabItemViewModel<DashboardWithProductsCountArgs>
    {
        private string _description;

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public override void Prepare(DashboardWithProductsCountArgs parameter)
        {
            base.Prepare(parameter);
            Title = Wording.PAGE_DASHBOARD_ACCOUNT_SHORTCUTS_OTHER_PRODUCTS_TITLE;
            SelectCommand = new MvxAsyncCommand(() => NavigationService.Navigate<ChangeAccountViewModel, AccountContextTypeArgs>(new AccountContextTypeArgs(AccountContextType.ALL_ACCOUNT)));
            // LocalizeNumerals chooses among the singular, dual and plural wordings for the count.
            var servicesCount = StringHelpers.LocalizeNumerals(parameter.ProductsCount, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_SINGULAR, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_DUAL, Wording.PAGE_CHANGE_ACCOUNT_SERVICES_COUNT_PLURAL);
            // For a ProductsCount of 4, the text is "4", a space, then the wording chosen above.
            Description = $"{parameter.ProductsCount} {servicesCount}";
        }
    }
}
