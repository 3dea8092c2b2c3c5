/*
 * Builds view models for the account switcher: a user header, and billing entries for prepaid
 * accounts, single products and non-telco products. It also builds expandable entries for product
 * lists and a billing account name item.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.ChangeAccount.Factories
{
    public interface IChangeAccountFactory
    {
        UserInfoViewModel CreateUserInfoViewModel(User user);
        ChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForPrepaid(BillingAccount billingAccount, User user);
        ChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForOneProduct(BillingAccount billingAccount, User user, Product product);
        NonTelcoChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForNonTelcoProduct(BillingAccount billingAccount, User user, Product product);
        ChangeAccountExpandableBillingViewModel CreateChangeAccountExpandableBillingViewModel(BillingAccount billingAccount, User user, List<Product> products);
        /// <summary>
        /// Returns the same expandable type as the telco version. Only the choice of method
        /// separates non-telco lists.
        /// </summary>
        ChangeAccountExpandableBillingViewModel CreateChangeAccountExpandableBillingViewModelForNonTelcoProduct(BillingAccount billingAccount, User user, List<Product> products);
        /// <summary>
        /// Takes the account together with every BillingAccountName entry it should choose from.
        /// </summary>
        BillingAccountNameViewModel CreateBillingAccountNameItem(BillingAccount billingAccount, IEnumerable<BillingAccountName> billingAccountNames);
    }
}
