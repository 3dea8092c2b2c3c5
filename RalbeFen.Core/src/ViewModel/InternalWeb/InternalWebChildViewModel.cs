/*
 * Adds nothing to InternalWebViewModel and forwards all four services to its constructor, so it
 * keeps the parent's close command and analytics view name under a separate type.
 */
using MvvmCross.Base;
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.ViewModel.InternalWeb
{
    public class InternalWebChildViewModel : InternalWebViewModel
    {
        public InternalWebChildViewModel(IWebViewService webViewService,
            IPlatformUtils platformUtils,
            IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, 
            IDialogService dialogService) : base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
        {
        }
    }
}
