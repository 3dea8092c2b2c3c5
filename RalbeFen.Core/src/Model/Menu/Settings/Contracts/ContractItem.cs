/*
 * Contract row data for the settings list: retention flag, product details, an info label and
 * value, plus commands for renewal and for opening contract details.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Model.Menu.Settings.Contracts;

public class ContractItem : IContractItem
{
    public bool IsInRetention { get; set; }

    public ProductDetail? ProductDetail { get; set; }

    public string? ButtonText { get; set; }

    public IMvxAsyncCommand? RenewalCommand { get; set; }

    public string? InfoText { get; set; }

    public string? InfoValue { get; set; }

    public IMvxAsyncCommand? ContractDetailsCommand { get; set; }
}
