/*
 * Account details that add title and preformatted text pairs for billing cycle, contract validity
 * and contract start to the shared base fields.
 */
namespace RalbeFen.Core.Model.Details;

public class AccountDetails : BaseAccountDetails
{
    public string BillingCycleTitle { get; set; }
    public string BillingCycleString { get; set; }

    public string ContractValidityTitle { get; set; }
    public string ContractValidityDateString { get; set; }

    public string ContractStartTitle { get; set; }
    public string ContractStartDateString { get; set; }
}
