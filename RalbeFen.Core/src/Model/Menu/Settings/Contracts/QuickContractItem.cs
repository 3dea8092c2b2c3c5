/*
 * Compact contract row that carries a product with name, value and image, an info label and value,
 * and a details command.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.Model.Menu.Settings.Contracts;

public class QuickContractItem : IContractItem, IBaseProductInfo
{
    public string? InfoText { get; set; }

    public string? InfoValue { get; set; }

    public IMvxAsyncCommand? ContractDetailsCommand { get; set; }

    public Product? Product { get; set; }

    public string? Name { get; set; }

    public string? Value { get; set; }

    public string? Image { get; set; }
}
