/*
 * Pairs one product's basic details with the command that runs when that product is picked in the
 * search results.
 */
using RalbeFen.Core.Model.Dashboard;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;

public class SearchProductItemArgs
{
    public BasicProductDetails ProductDetail { get; }

    public IMvxAsyncCommand SelectCommand { get; }

    public SearchProductItemArgs(BasicProductDetails productDetail, IMvxAsyncCommand selectCommand)
    {
        ProductDetail = productDetail;
        SelectCommand = selectCommand;
    }
}
