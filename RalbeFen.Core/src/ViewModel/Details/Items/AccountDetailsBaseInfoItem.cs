/*
 * Account details item holding a name, an email and a formatted number, each set once.
 */
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsBaseInfoItem : BaseItem, IAccountDetailsItem
    {
        public string FullName { get; init; }

        public string Email { get; init; }

        public string FormattedNumber { get; init; }
    }
}
