/*
 * Builds the active user's customer profile together with its representatives, then persists it
 * through the user repository. GetCustomerInfo loads the main customer, sets its SME or SOHO flag
 * and fetches its individual or organization party. It then reads the Representative roles on that
 * party, turns each one into a customer id, and loads each of those customers the same way as the
 * main one. All three public load methods go through GetAndSaveCustomerInformation, so the main
 * customer is saved before any representative data. They differ only in which representatives, all
 * of them or only those not yet linked to the active user, are saved along with their billing
 * accounts and products. A Forbidden API response for one representative is tracked in analytics
 * and that representative is skipped, while any other failure propagates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Api.Online.Model.Party;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Sources.Customers;
using RalbeFen.Core.Sources.BillingAccountsAndProducts;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Customer
{
    /// <summary>
    /// Domain exception for a blacklisted segment; the parameterless form uses the type name as its
    /// message, and the other form wraps an underlying response exception.
    /// </summary>
    public class BlacklistedSegmentException : Exceptions.DomainExceptions.DomainException
    {
        public BlacklistedSegmentException() : base(nameof(BlacklistedSegmentException))
        {
        }

        public BlacklistedSegmentException(string innerExceptionMessage, Exception innerResponseException)
            : base(innerExceptionMessage, innerResponseException)
        {
        }
    }

    public class CustomerService : ICustomerService
    {
        private readonly IUserRepository _userRepository;
        private readonly ICustomerSource _customerSource;
        private readonly IAnalyticsService _analyticsService;
        private readonly IUserPartySource _userPartySource;
        private readonly ISegmentIdentificationService _segmentIdentificationService;
        private readonly IBillingAccountsAndProductsSource _billingAccountsAndProductsSource;

        public CustomerService(IUserRepository userRepository,
            ISegmentIdentificationService segmentIdentificationService,
            IAnalyticsService analyticsService,
            ICustomerSource customerSource,
            IUserPartySource userPartySource,
            IBillingAccountsAndProductsSource billingAccountsAndProductsSource)
        {
            _userRepository = userRepository;
            _customerSource = customerSource;
            _userPartySource = userPartySource;
            _billingAccountsAndProductsSource = billingAccountsAndProductsSource;
            _segmentIdentificationService = segmentIdentificationService;
            _analyticsService = analyticsService;
        }

        /// <summary>
        /// Loads the main customer for the active user's CustomerId, then fills Representatives
        /// from that customer's party, so the result always carries a list, possibly empty. With no
        /// active user, a null id is passed to the customer source.
        /// </summary>
        public async Task<FullCustomerInformation> GetCustomerInfo(BaseViewModel actualViewModel)
        {
            var customerInformation = await GetFullCustomerInformation(_userRepository.ActiveUser?.CustomerId,
                actualViewModel);

            customerInformation.Representatives = await GetRepresentativesInfo(customerInformation, actualViewModel);

            return customerInformation;
        }

        /// <summary>
        /// Loads one customer by id and combines it with its party and segment flags; it serves
        /// both the main customer and each representative id.
        /// </summary>
        private async Task<FullCustomerInformation> GetFullCustomerInformation(string customerId,
            BaseViewModel actualViewModel)
        {
            var customer = await _customerSource.GetCustomer(customerId,
                actualViewModel);

            var isSmeCustomer = false;
            var isSohoCustomer = false;

            // A mobile proxy party leaves both flags false; for any other party exactly one flag
            // is true, and SOHO covers everything not identified as SME.
            if (customer.EngagedParty.PartyType != LegalFormType.ProxyForMobile)
            {
                isSmeCustomer = _segmentIdentificationService.IsSmeCustomer(customer.Segments);
                isSohoCustomer = !isSmeCustomer;
            }

            var (individual, organization) = await _userPartySource.GetUserParty(customer,
                actualViewModel);

            return new FullCustomerInformation(customer,
                individual,
                organization,
                isSmeCustomer,
                isSohoCustomer);
        }

        public async Task LoadCustomerAndUserParty(BaseViewModel actualViewModel)
        {
            await GetAndSaveCustomerInformation(actualViewModel);
        }

        public async Task LoadCustomerAndUserPartyWithRepresentatives(BaseViewModel actualViewModel)
        {
            var customerInformation = await GetAndSaveCustomerInformation(actualViewModel);
            // Representatives is never null here because GetCustomerInfo assigns it; when it is
            // empty, nothing beyond the main customer is saved.
            if (customerInformation.Representatives.Any())
            {
                // Representative hrefs and parties are saved before their billing accounts and
                // products, and both are keyed to the active user.
                await _userRepository.SaveOrUpdateRepresentativeHrefAndUserParty(_userRepository.ActiveUser,
                    customerInformation.Representatives);

                await _billingAccountsAndProductsSource.SaveOrUpdateRepresentativeBillingAccountsAndProducts(_userRepository.ActiveUser,
                    customerInformation.Representatives, actualViewModel);
            }
        }

        public async Task UpdateCustomerAndUserParty(BaseViewModel actualViewModel)
        {
            var customerInformation = await GetAndSaveCustomerInformation(actualViewModel);

            // Materialized once, so the Any check and both saves see the same set of new
            // representatives.
            var changedRepresentativesInfos = GetChangedRepresentatives(customerInformation).ToList();

            if (changedRepresentativesInfos.Any())
            {
                await _userRepository.UpdateNewRepresentativesHrefAndUserParty(_userRepository.ActiveUser,
                    changedRepresentativesInfos);

                await _billingAccountsAndProductsSource.SaveOrUpdateRepresentativeBillingAccountsAndProducts(_userRepository.ActiveUser,
                    changedRepresentativesInfos, actualViewModel);
            }
        }

        private async Task<FullCustomerInformation> GetAndSaveCustomerInformation(BaseViewModel actualViewModel)
        {
            var customerInformation = await GetCustomerInfo(actualViewModel);

            await _userRepository.SaveCustomerHrefAndUserParty(_userRepository.ActiveUser,
                customerInformation);

            return customerInformation;
        }

        /// <summary>
        /// Returns representatives whose customer id is not yet among the active user's
        /// representative relations. Example: representatives A, B and C with an existing relation
        /// for A yield B and C, so an already linked representative is not saved again.
        /// </summary>
        private IEnumerable<FullCustomerInformation> GetChangedRepresentatives(FullCustomerInformation customerInformation)
        {
            var representativeIds = customerInformation.Representatives.Select(c => c.Customer.Id);
            var currentUserRepresentativeRelations = _userRepository.ActiveUser.RepresentativeRelations.Select(r => r.RepresentativeCustomerId);
            var idsDiff = representativeIds.Except(currentUserRepresentativeRelations);

            return customerInformation.Representatives.Where(s => idsDiff.Contains(s.Customer.Id));
        }

        private async Task<List<FullCustomerInformation>> GetRepresentativesInfo(
            FullCustomerInformation mainCustomerInfo,
            BaseViewModel actualViewModel)
        {
            var customerInfoList = new List<FullCustomerInformation>();

            // Individual roles win; Organization roles are used only when there is no Individual
            // or it has no role list. If both are null, the id list comes back empty.
            var partyRoles = mainCustomerInfo.Individual?.PartyRoles ?? mainCustomerInfo.Organization?.PartyRoles;

            var repIds = await GetRepresentativesCustomerIds(partyRoles, actualViewModel);

            foreach (var repId in repIds)
            {
                // A null entry appears when a representative has no Customer-role related party,
                // so it is skipped rather than loaded.
                if (!string.IsNullOrEmpty(repId))
                {
                    try
                    {
                        customerInfoList.Add(await GetFullCustomerInformation(repId, actualViewModel));
                    }
                    catch (ApiResponseException exception) when (exception.Error == HttpStatusCode.Forbidden)
                    {
                        // A Forbidden response is only tracked and the loop continues, so the
                        // representatives that can be reached are still returned.
                        _analyticsService.TrackApiException(exception);
                    }
                }
            }

            return customerInfoList;
        }

        private async Task<IEnumerable<string>> GetRepresentativesCustomerIds(IEnumerable<PartyRole> partyRoles,
            BaseViewModel actualViewModel)
        {
            var representativesCustomerIds = new List<string>();

            // Only Representative roles count; a null role list or a list with no such roles
            // returns the empty list early.
            var repRoleIds = (partyRoles)?
                .Where(role => role.Role == ScopeType.Representative)
                .Select(role => role.Id)
                .ToList();

            if (repRoleIds == null || !repRoleIds.Any())
            {
                return representativesCustomerIds;
            }

            foreach (var roleId in repRoleIds)
            {
                Representative representative = null;

                try
                {
                    representative = await _userPartySource.GetRepresentative(roleId,
                        actualViewModel);
                }
                catch (ApiResponseException exception) when (exception.Error == HttpStatusCode.Forbidden)
                {
                    // A Forbidden lookup leaves representative null, so this role contributes no
                    // id.
                    _analyticsService.TrackApiException(exception);
                }

                if (representative != null)
                {
                    // Takes the first related party in the Customer role; if there is none, a null
                    // id is added, and GetRepresentativesInfo filters it out.
                    representativesCustomerIds.Add(representative.RelatedParty
                        .FirstOrDefault(partyRole => partyRole.Role == ScopeType.Customer)
                        ?.Id);
                }
            }

            return representativesCustomerIds;
        }
    }
}
