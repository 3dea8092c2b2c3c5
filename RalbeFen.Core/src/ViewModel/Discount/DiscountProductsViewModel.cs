/*
 * Shows the discounted products for the numbers passed in a DiscountInfo. Prepare stores the
 * numbers, and Initialize then loads the matching items from IDiscountService and appends them to
 * ProductItems.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Services.Discount;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discount;

public class DiscountProductsViewModel : BaseViewModel<DiscountInfo>
{
    private readonly IDiscountService _discountService;
    private IList<string> _productIds;

    public override string AnalyticsViewName { get; set; } = "DiscountProductsView";

    public MvxObservableCollection<IDiscountItem> ProductItems { get; } = new();

    public DiscountProductsViewModel(IDiscountService discountService)
    {
        _discountService = discountService;
    }
    
    public override async Task Initialize()
    {
        // The second delegate clears IsProgressVisible; when it runs is decided by
        // HandleFuncAndErrors.
        await HandleFuncAndErrors(LoadAndPrepareProductItems, () => { IsProgressVisible = false; });
    }

    public override void Prepare(DiscountInfo parameter)
    {
        // A null parameter or a null NumbersList leaves _productIds null, and the loader then
        // exits without adding items.
        _productIds = parameter?.NumbersList;
    }

    private async Task LoadAndPrepareProductItems()
    {
        if (_productIds == null)
        {
            return;
        }

        IsProgressVisible = true;

        var discountProducts = (await _discountService.GetDiscountItems(_productIds, this)).ToList();

        // AddRange appends, so loading twice would leave the items from both loads in the list.
        ProductItems.AddRange(discountProducts);
    }
}
