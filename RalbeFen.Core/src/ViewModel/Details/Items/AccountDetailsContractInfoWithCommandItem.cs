/*
 * Contract line that adds an async command, its button text and a ShowButton flag.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Details.Items
{
    public class AccountDetailsContractInfoWithCommandItem : AccountDetailsContractInfoItem
    {
        public IMvxAsyncCommand Command { get; init; }

        public bool ShowButton { get; init; }

        public string ButtonText { get; init; }
    }
}
