/*
 * Immutable bundle of a customer id, contract info, a SOHO flag and a legal form type, all set
 * once through the constructor.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Contract;

namespace RalbeFen.Core.Model.Customers
{
    public class QuickLoginCustomerInformation
    {
        public string CimId { get; }
        public ContractInfo ContractInfo { get; }
        public bool IsSohoCustomer { get; }
        public LegalFormType Type { get; }
        public QuickLoginCustomerInformation(string cimId, ContractInfo contractInfo, bool isSohoCustomer, LegalFormType type)
        {
            CimId = cimId;
            ContractInfo = contractInfo;
            IsSohoCustomer = isSohoCustomer;
            Type = type;
        }
    }
}
