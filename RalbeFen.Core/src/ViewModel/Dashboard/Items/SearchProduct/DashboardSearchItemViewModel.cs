/*
 * Abstract base for dashboard search items that also implements IDashboardSearchItemViewModel.
 * Subclasses set the bindable select command through the protected setter. Prepare copies the
 * args' parent view name into AnalyticsViewName. The non-generic subclass fixes the args type to
 * IDashboardArgs.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.SearchProduct
{
    public abstract class DashboardSearchItemViewModel<TDashboardArgs> : DashboardBaseItemViewModel<TDashboardArgs>,IDashboardSearchItemViewModel
        where TDashboardArgs : IDashboardArgs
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

    public abstract class DashboardSearchItemViewModel : DashboardSearchItemViewModel<IDashboardArgs>
    {
    }
}
