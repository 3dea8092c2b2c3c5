/*
 * Adapts the shared product search screen to a fixed list of products handed in by the picker.
 * Prepare stores the list and a select callback from SearchArgs. The base class then reads the
 * list through GetProductsToSearch and builds each result's command through CreateSelectCommand,
 * which forwards that result's product to the callback. Showing and hiding items do nothing here,
 * and changes of search state are mirrored into IsActiveSearch for binding.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel.Utils.SearchProduct;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Args;
using RalbeFen.Core.ViewModel.Utils.SearchProduct.Items;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.ChangeProduct.Search;

public class ChangeProductSearchViewModel : SearchProductViewModel<ISearchProductItemViewModel, SearchProductItemViewModel,
    SearchHeaderViewModel,
    SearchEmptyStateItem, SearchArgs>
{
    private IEnumerable<Product> _products;
    private Func<Product, Task> _selectAction;

    private bool _isActiveSearch;

    public bool IsActiveSearch
    {
        get => _isActiveSearch;
        set => SetProperty(ref _isActiveSearch, value);
    }

    public override void Prepare(SearchArgs parameter)
    {
        _products = parameter.Products;
        _selectAction = parameter.SelectAction;
    }

    protected override Task<IEnumerable<Product>> GetProductsToSearch() => Task.FromResult(_products);

    protected override IMvxAsyncCommand CreateSelectCommand(BasicProductDetails productDetail) => new MvxAsyncCommand(() => _selectAction(productDetail.Product));

    protected override void HideSearchItems()
    {
    }

    protected override void ShowSearchItems()
    {
    }

    protected override void SearchActiveChanged(bool actualState)
    {
        IsActiveSearch = actualState;
    }
}
