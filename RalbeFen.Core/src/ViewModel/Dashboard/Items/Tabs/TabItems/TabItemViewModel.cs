/*
 * Generic base for tab item cards. It exposes a select command that only subclasses can assign,
 * and its Prepare copies the parent analytics view name. The non-generic form fixes the arguments
 * to IDashboardArgs for cards built directly through their constructors.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Usages;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using MvvmCross;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public abstract class TabItemViewModel<TDashboardArgs> : DashboardBaseItemViewModel<TDashboardArgs>, 
        ITabItemViewModel where TDashboardArgs : IDashboardArgs
    {
        private IMvxAsyncCommand _selectCommand;

        public IMvxAsyncCommand SelectCommand
        {
            get => _selectCommand;
            // Protected, so only subclasses choose what selecting a card does.
            protected set => SetProperty(ref _selectCommand, value);
        }

        public override void Prepare(TDashboardArgs parameter)
        {
            // This is all Prepare does here; it does not call the DashboardBaseItemViewModel
            // Prepare. Subclasses call it first so AnalyticsViewName is ready before they track
            // events.
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }
    }

    public abstract class TabItemViewModel : TabItemViewModel<IDashboardArgs>
    {
    }
}
