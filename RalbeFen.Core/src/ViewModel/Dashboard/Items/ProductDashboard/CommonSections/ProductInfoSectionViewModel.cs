/*
 * Loads the common product-information section. Each load builds a fresh ProductInfoViewModel
 * through the IoC container and awaits its Initialize. The section then returns that view-model as
 * its only item.
 */
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Errors;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.Skeletons;
using MvvmCross.Commands;
using MvvmCross.IoC;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.CommonSections;

public class ProductInfoSectionViewModel : BaseDashboardLoadingSectionViewModel
{
    private readonly IMvxIoCProvider _mvxIoCProvider;

    public ProductInfoSectionViewModel(IMvxIoCProvider mvxIoCProvider)
    {
        _mvxIoCProvider = mvxIoCProvider;
    }
    
    protected override async Task<IList<IDashboardItem>> TryToLoadItems()
    {
        var productInfoViewModel = _mvxIoCProvider.IoCConstruct<ProductInfoViewModel>();
        // The view-model is initialized before it is returned, so a failure here surfaces from
        // TryToLoadItems itself and not later, once the item is shown.
        await productInfoViewModel.Initialize();

        return new List<IDashboardItem> {productInfoViewModel};
    }

    protected override IEnumerable<IDashboardItem> CreateSectionLoadingItems()
    {
        yield return new ProductInfoLoadingViewModel();
    }

    protected override IEnumerable<IDashboardItem> CreateSectionErrorItems()
    {
        // Unlike the prepaid sections, this refresh calls Initialize directly, with no analytics
        // command around it.
        yield return new ProductInfoErrorViewModel
        {
            RefreshCommand = new MvxAsyncCommand(Initialize)
        };
    }
}
