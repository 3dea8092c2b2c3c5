/*
 * Read-only contract texts plus an optional, replaceable MvvmCross async command for showing
 * details.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Menu.Settings.Contracts;

public interface IContractItem
{
    string InfoText { get; }
    string InfoValue { get; }
    IMvxAsyncCommand? ContractDetailsCommand { get; set; }
}
