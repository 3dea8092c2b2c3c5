/*
 * Error card for a postpaid tab whose refresh command is fixed when it is constructed.
 */
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class PostpaidTabItemErrorViewModel : TabItemViewModel, IErrorCardViewModel
    {
        public IMvxAsyncCommand RefreshCommand { get; }

        public PostpaidTabItemErrorViewModel(IMvxAsyncCommand refreshCommand)
        {
            RefreshCommand = refreshCommand;
        }
    }
}
