/*
 * Tab item for a Netflix product. Prepare runs the base preparation and then copies the Netflix
 * detail and product from the args. Their setters are private, so after construction they change
 * only through Prepare.
 */
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class NetflixTabItemViewModel<TArgsType, TNetflixDetail, TProduct> : TabItemViewModel<TArgsType> 
        where TArgsType : DashboardWithNetflixArgs<TNetflixDetail, TProduct> 
        where TNetflixDetail : NetflixDetail
        where TProduct : Model.Product
    {
        private TNetflixDetail _netflixDetail;
        private TProduct _product;

        public TNetflixDetail NetflixDetail
        {
            get => _netflixDetail;
            private set => SetProperty(ref _netflixDetail, value);
        }

        public TProduct Product
        {
            get => _product;
            private set => SetProperty(ref _product, value);
        }
        
        public override void Prepare(TArgsType parameter)
        {
            // The base runs first so shared tab item state is set before the Netflix-specific
            // values.
            base.Prepare(parameter);
            NetflixDetail = parameter.NetflixProduct;
            Product = parameter.Product;
        }
    }
}
