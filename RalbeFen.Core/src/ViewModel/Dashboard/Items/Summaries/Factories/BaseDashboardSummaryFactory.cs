/*
 * Builds an error summary card whose refresh command wraps the given async function. The card is
 * constructed through the MvvmCross IoC container and then prepared with that command.
 */
using System;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries.Factories
{
    public abstract class BaseDashboardSummaryFactory : IBaseDashboardSummaryFactory
    {
        public SummaryErrorViewModel CreateSummaryErrorViewModel(Func<Task> refreshFunc)
        {
            var viewModel = Mvx.IoCProvider.IoCConstruct<SummaryErrorViewModel>();
            viewModel.Prepare(new MvxAsyncCommand(refreshFunc));
            return viewModel;
        }
    }
}
