/*
 * Result handed back when the product picker closes: the chosen product id and business id.
 */
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.ChangeProduct;

public class ChangeProductResult: IBaseArgs
{
    public string ProductId { get; init; }

    public string BusinessId { get; init; }
}
