/*
 * Account details card with a title and an async command; IsFirstItem remains settable afterwards.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsCardItem : IAccountDetailsItem
    {
        public bool IsFirstItem { get; set; }

        public IMvxAsyncCommand Command { get; init; }

        public string Title { get; init; }
    }
}
