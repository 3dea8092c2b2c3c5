/*
 * Builds core Product and BillingAccount models from online API inventory, billing and contract
 * data. CreateProduct copies an inventory product and lifts selected characteristics out by name.
 * CreateBillingAccounts turns billing account briefs into accounts, leaving out unusable ones.
 * CreateAutoLoginUser makes one account and product pair from a single number and puts that
 * account on the given user. The factory holds no state beyond two constant characteristic names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using BillingAccount = RalbeFen.Core.Model.BillingAccount;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Sources.Users.Factory
{
    public class ProductsAndBillingAccountsFactory : IProductsAndBillingAccountsFactory
    {
        /// <summary>
        /// These name the product characteristics whose values are copied into dedicated Product
        /// fields. Matching uses string equality, so it is exact and case-sensitive.
        /// </summary>
        private const string AUX_CONTRACT_ID_CHARACTERISTIC_NAME = "auxContractId";
        private const string SERVICE_INSTANCE_ID_CHARACTERISTIC_NAME = "serviceInstanceId";

        public Product CreateProduct(Api.Online.Model.Inventory.Product product, bool isPartOfMagnum)
        {
            // Each characteristic lookup takes the first entry with the matching name and yields
            // null when Characteristics is null or has no match. The whole list is also copied
            // into new Model.Characteristic objects and stays null when the source list is null.
            var createdProduct = new Product
            {
                ProductId = product.Id,
                BusinessId = product.BusinessId,
                Name = product.Name,
                State = product.State,
                Type = product.Type.ToCoreProductType(),
                StartDate = product.StartDate,
                LoyaltyEndDate = product.TerminationDate,
                AuxContractId = product.Characteristics?.FirstOrDefault(ch => ch.Name == AUX_CONTRACT_ID_CHARACTERISTIC_NAME)?.Value,
                ServiceInstanceId = product.Characteristics?.FirstOrDefault(ch => ch.Name == SERVICE_INSTANCE_ID_CHARACTERISTIC_NAME)?.Value,
                MobileCrmId = product.ExternalReferences.GetCRMId(ExternalReferenceType.MobileCrmId),
                FixCrmId = product.ExternalReferences.GetCRMId(ExternalReferenceType.FixCrmId),
                IsPartOfMagnum = isPartOfMagnum,
                Characteristics = product.Characteristics?.Select(apiProduct => new Model.Characteristic
                {
                    Name = apiProduct.Name,
                    Value = apiProduct.Value
                }).ToList()
            };

            return createdProduct;
        }

        public IList<BillingAccount> CreateBillingAccounts(IEnumerable<BillingAccountBrief> billingAccountBriefs)
        {
            // Briefs with null or empty ServiceNumbers, and briefs flagged IsNotUsedBillingType,
            // are dropped. For example, three briefs where one has no service numbers yield two
            // accounts. Msisdn comes from PrepaidMsisdn, and IsActive is left unset.
            var billingAccounts = billingAccountBriefs
                .Where(billingAccountBrief => billingAccountBrief.ServiceNumbers != null &&
                                              billingAccountBrief.ServiceNumbers.Any() &&
                                              !billingAccountBrief.IsNotUsedBillingType)
                .Select(accountBrief => new BillingAccount
                {
                    AccountId = accountBrief.Id,
                    Code = accountBrief.Code,
                    Name = accountBrief.Name,
                    Type = accountBrief.Type,
                    Msisdn = accountBrief.PrepaidMsisdn,
                    MobileCrmId = accountBrief.MobileCrmId,
                    FixCrmId = accountBrief.FixCrmId,
                    MobileAccountId = accountBrief.MobileAccountId,
                    MobileAccountCode = accountBrief.MobileAccountCode,
                    FixAccountId = accountBrief.FixAccountId
                })
                .ToList();

            return billingAccounts;
        }

        public (BillingAccount, Product) CreateAutoLoginUser(ContractInfo contractInfo, User user, Api.Online.Model.AuthInfo authInfo)
        {
            // The extracted number serves alike as account id, code, msisdn, business id and
            // product id.
            var serviceNumber = StringHelpers.ExtractMsisdnFromPreformattedString(authInfo.ProductId);
            
            // Unlike accounts from CreateBillingAccounts, this one is marked active and carries no
            // CRM or sub-account ids.
            var billingAccount = new BillingAccount
            {
                AccountId = serviceNumber,
                Type = contractInfo.ContractType,
                Msisdn = serviceNumber,
                IsActive = true,
                Code = serviceNumber
            };
            // MainBillingSubscription gives a Mobile product, and any other contract type gives
            // PrepaidPiggy.
            var product = new Product
            {
                BusinessId = serviceNumber,
                Type = (contractInfo.ContractType == BillingType.MainBillingSubscription) ? CoreProductType.Mobile : CoreProductType.PrepaidPiggy,
                State = ProductStateType.Active,
                ProductId = serviceNumber,
                LoyaltyEndDate = contractInfo.EndDate
            };
            // This replaces the user's billing accounts rather than adding to them, so the user
            // ends up with only this account. The product is returned but not attached to the
            // user.
            user.BillingAccounts = new List<BillingAccount>()
            {
                billingAccount
            };

            return (billingAccount, product);
        }
    }
}
