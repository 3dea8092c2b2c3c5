/*
 * A title and value pair shown as one contract line.
 */
namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsContractInfoItem : IAccountDetailsItem
    {
        public string Title { get; init; }

        public string Value { get; init; }
    }
}
