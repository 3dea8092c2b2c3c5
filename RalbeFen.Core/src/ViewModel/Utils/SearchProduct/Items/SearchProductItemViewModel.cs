/*
 * One product row in the search results, holding the product details and the select command copied
 * from its args in Prepare.
 */
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;

public class SearchProductItemViewModel : BaseChildViewModel<SearchProductItemArgs>, ISearchProductItemViewModel
{
    public BasicProductDetails ProductDetails { get ; set; }
        
    public IMvxAsyncCommand SelectCommand { get ; set; }

    /// <summary>
    /// Prepare must run before binding, or both properties stay null.
    /// </summary>
    public override void Prepare(SearchProductItemArgs parameter)
    {
        ProductDetails = parameter.ProductDetail;
        SelectCommand = parameter.SelectCommand;
    }
}
