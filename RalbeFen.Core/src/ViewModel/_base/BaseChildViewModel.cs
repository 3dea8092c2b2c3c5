/*
 * Base child view models with a settable analytics name, plus a variant that takes a navigation
 * parameter through Prepare.
 */
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BaseChildViewModel : BaseViewModel
    {
        public override string AnalyticsViewName { get; set; }
    }

    public abstract class BaseChildViewModel<TParameter> : BaseChildViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
