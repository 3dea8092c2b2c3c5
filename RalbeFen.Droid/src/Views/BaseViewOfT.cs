using MvvmCross.Binding.BindingContext;
using MvvmCross.ViewModels;

namespace RalbeFen.Droid.Views
{
    /// <summary>
    /// Screen activity of one view model type. Subclasses set their content view in OnCreate, then
    /// call BindControls, which applies the bindings added by BindAdditionalControls.
    /// </summary>
    public abstract class BaseView<TViewModel> : BaseView
        where TViewModel : class, IMvxViewModel
    {
        public new TViewModel ViewModel
        {
            get => (TViewModel)base.ViewModel;
            set => base.ViewModel = value;
        }

        protected void BindControls()
        {
            var set = this.CreateBindingSet<BaseView, TViewModel>();
            BindAdditionalControls(set);
            set.Apply();
        }

        protected virtual void BindAdditionalControls(MvxFluentBindingDescriptionSet<BaseView, TViewModel> set)
        {
        }
    }
}
