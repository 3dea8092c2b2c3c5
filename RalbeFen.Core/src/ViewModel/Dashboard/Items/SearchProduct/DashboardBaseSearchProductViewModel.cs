/*
 * Abstract base for dashboard search-product items. It exposes a bindable select command that
 * subclasses assign, and in Prepare it takes its analytics view name from the args' parent view
 * name. The non-generic form fixes the args type to IDashboardArgs.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct
{
    public abstract class DashboardBaseSearchProductViewModel<TDashboardArgs> : DashboardBaseItemViewModel<TDashboardArgs> where TDashboardArgs : IDashboardArgs
    {
        private IMvxAsyncCommand _selectCommand;
        public IMvxAsyncCommand SelectCommand
        {
            get => _selectCommand;
            protected set => SetProperty(ref _selectCommand, value);
        }

        public override void Prepare(TDashboardArgs parameter)
        {
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }
    }

    public abstract class DashboardBaseSearchProductViewModel : DashboardBaseSearchProductViewModel<IDashboardArgs>
    {
    }
}
