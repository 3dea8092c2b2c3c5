/*
 * Builds the reduced customer information used for quick login from an MSISDN: it fetches the
 * customer by that number, sets the SOHO flag whenever the customer is not identified as SME, and
 * combines this with basic contract info.
 */
using RalbeFen.Core.Model.Customers;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Sources.Contract;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Sources.Customers;

namespace RalbeFen.Core.Services.Customer
{
    public class QuickLoginCustomerService : IQuickLoginCustomerService
    {
        private readonly IContractSource _contractSource;
        private readonly ICustomerSource _customerSource;
        private readonly ISegmentIdentificationService _segmentIdentificationService;
        public QuickLoginCustomerService(IContractSource contractSource,
            ISegmentIdentificationService segmentIdentificationService,
            ICustomerSource customerSource)
        {
            _contractSource = contractSource;
            _segmentIdentificationService = segmentIdentificationService;
            _customerSource = customerSource;
        }

        public async Task<QuickLoginCustomerInformation> GetCustomerInfo(string msisdn, BaseViewModel actualViewModel)
        {
            var customer = await _customerSource.GetQuickCustomer(msisdn, actualViewModel);
            // Unlike the full customer path there is no mobile proxy check here, so every
            // quick-login customer is either SME or SOHO.
            var isSohoCustomer = !_segmentIdentificationService.IsSmeCustomer(customer.Segments);

            // Contract info is requested with DataStrategy.NoCache instead of a cached strategy.
            var contractInfo = await _contractSource.GetBasicUserContractInfo(msisdn, actualViewModel, DataStrategy.NoCache);

            return new QuickLoginCustomerInformation(customer.CimId, contractInfo, isSohoCustomer, customer.CustomerType);
        }
    }
}
