/*
 * Error card whose refresh command is supplied through Prepare, as the summary factory does.
 */
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Summaries
{
    public class SummaryErrorViewModel : BaseChildViewModel<IMvxAsyncCommand>, ISummaryItemViewModel, IErrorCardViewModel
    {
        public IMvxAsyncCommand RefreshCommand { get; set; }

        public override void Prepare(IMvxAsyncCommand parameter)
        {
            RefreshCommand = parameter;
        }
    }
}
