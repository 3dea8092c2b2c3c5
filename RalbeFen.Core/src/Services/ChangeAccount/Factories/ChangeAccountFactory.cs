/*
 * Creates the row view models of the account list. Most rows are built by the
 * ConstructAndPrepareViewModel extension, which constructs a view model through the MvvmCross
 * container and passes it an arguments object. The type of the arguments object decides which
 * billing row is produced. The name row is constructed without preparation, and its properties are
 * set directly.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ChangeAccount;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using MvvmCross.IoC;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.Services.ChangeAccount.Factories
{
    /// <summary>
    /// Builds the rows of the account list through the container, each prepared with its
    /// arguments.
    /// </summary>
    public class ChangeAccountFactory : IChangeAccountFactory
    {
        private readonly IMvxIoCProvider _mvxIoCProvider;

        public ChangeAccountFactory(IMvxIoCProvider mvxIoCProvider)
        {
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// The user itself is the preparation argument, so no wrapper object is needed.
        /// </summary>
        public UserInfoViewModel CreateUserInfoViewModel(User user) =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<UserInfoViewModel, User>(user);

        /// <summary>
        /// A prepaid account carries no product of its own, so one is built from the account code.
        /// </summary>
        public ChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForPrepaid(BillingAccount billingAccount, User user) =>
            CreateChangeAccountBillingViewModelForOneProduct(billingAccount, user, new Product
            {
                Type = CoreProductType.Prepaid,
                BusinessId = billingAccount.Code,
                Name = billingAccount.Name
            });

        /// <summary>
        /// The prepaid overload also ends here, passing the product it built.
        /// </summary>
        public ChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForOneProduct(BillingAccount billingAccount, User user, Product product) =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<ChangeAccountBillingViewModel, BillingAccountArgs>(new BillingAccountArgs(billingAccount, product, user));

        /// <summary>
        /// The non-telco row takes the same three values, but the user comes before the product in
        /// its arguments.
        /// </summary>
        public NonTelcoChangeAccountBillingViewModel CreateChangeAccountBillingViewModelForNonTelcoProduct(BillingAccount billingAccount, User user, Product product) =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<NonTelcoChangeAccountBillingViewModel, NonTelcoBillingAccountArgs>(new NonTelcoBillingAccountArgs(billingAccount, user, product));

        /// <summary>
        /// The arguments are prepared as the base args type, so this row and the non-telco
        /// expandable row share one view model type.
        /// </summary>
        public ChangeAccountExpandableBillingViewModel CreateChangeAccountExpandableBillingViewModel(BillingAccount billingAccount, User user, List<Product> products) =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<ChangeAccountExpandableBillingViewModel, BaseBillingAccountArgs>(new ExpandableBillingAccountArgs(billingAccount, products, user));

        /// <summary>
        /// This produces the same view model type as above. Only the NonTelcoBillingAccountArgs
        /// built from the product list tells the two apart.
        /// </summary>
        public ChangeAccountExpandableBillingViewModel CreateChangeAccountExpandableBillingViewModelForNonTelcoProduct(BillingAccount billingAccount, User user, List<Product> products) =>
            _mvxIoCProvider.ConstructAndPrepareViewModel<ChangeAccountExpandableBillingViewModel, BaseBillingAccountArgs>(new NonTelcoBillingAccountArgs(billingAccount, user, products));

        /// <summary>
        /// A name stored for the account wins over the account's own name.
        /// </summary>
        public BillingAccountNameViewModel CreateBillingAccountNameItem(BillingAccount billingAccount, IEnumerable<BillingAccountName> billingAccountNames)
        {
            // A null name list, or no entry with a matching account id, gives null here.
            var storedName = billingAccountNames?.FirstOrDefault(name => name.AccountId == billingAccount.AccountId)?.Name;

            // The item is constructed without a prepare step, so its fields are set directly
            // below.
            var item = _mvxIoCProvider.IoCConstruct<BillingAccountNameViewModel>();
            item.AccountId = billingAccount.AccountId;
            // A null or empty stored name falls back to the account's own name.
            item.Name = string.IsNullOrEmpty(storedName) ? billingAccount.Name : storedName;
            return item;
        }
    }
}
