/*
 * Shared base for payment-method picker activities. A subclass supplies only a layout id. OnCreate
 * sets that layout as the content view, then sets up the toolbar, then binds controls.
 */
using Android.OS;
using Android.Runtime;
using RalbeFen.Core.ViewModel.Payments.Blik;
using RalbeFen.Core.ViewModel.Payments.Blik.Items;
using RalbeFen.Core.ViewModel._base;
using MvvmCross;

namespace RalbeFen.Droid.Views.Payments.Blik
{
    public abstract class BaseChoosePaymentMethodView<TViewModel, TItem, TModel> : BaseView<TViewModel>
        where TViewModel : BaseChoosePaymentMethodViewModel<TItem, TModel>
        where TItem : BaseChildViewModel<TModel>, ISelectableViewModel
    {
        /// <summary>
        /// Resource id that OnCreate passes to SetContentView.
        /// </summary>
        protected abstract int LayoutId { get; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The layout is set before toolbar setup and binding so that both work on this
            // activity's views.
            SetContentView(LayoutId);
            InitToolbar();
            BindControls();
        }
    }
}
