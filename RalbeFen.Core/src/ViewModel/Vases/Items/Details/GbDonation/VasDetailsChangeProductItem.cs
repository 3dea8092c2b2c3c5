/*
 * Detail row showing the active product, with a change button that appears only when more than one
 * business id is available.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details.GbDonation
{
    public class VasDetailsChangeProductItem : BaseItem, IVasDetailsItem
    {
        private BaseProductInfo _productDetail;

        public BaseProductInfo ProductDetail
        {
            get => _productDetail;
            set => SetProperty(ref _productDetail, value);
        }

        /// <summary>
        /// A null list makes null?.Count &gt; 1 false, so the button hides for a null, empty or
        /// single-entry list. Two ids give true.
        /// </summary>
        public bool CanShowChangeButton => AvailableBusinessIds?.Count > 1;

        public IList<string> AvailableBusinessIds { get; }

        public IMvxAsyncCommand ChangeCommand { get; set; }

        public VasDetailsChangeProductItem(BaseProductInfo activeProductDetail, IList<string> availableBusinessIds)
        {
            ProductDetail = activeProductDetail;
            AvailableBusinessIds = availableBusinessIds;

            // CanShowChangeButton is computed and has no setter, so bindings are notified
            // explicitly once the list is assigned.
            RaisePropertyChanged(() => CanShowChangeButton);
        }
    }
}
