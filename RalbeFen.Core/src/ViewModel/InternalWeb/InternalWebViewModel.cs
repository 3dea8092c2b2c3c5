/*
 * A generic in-app web view screen. Its only additions to BaseWebViewModel are an analytics view
 * name and a command that closes the screen.
 */
using RalbeFen.Core.Services.Dialog;
using RalbeFen.Core.Services.WebView;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.InternalWeb
{
    public class InternalWebViewModel : BaseWebViewModel
    {
        public IMvxAsyncCommand CloseCommand { get; }
        public override string AnalyticsViewName { get; set; } = "InternalWebView";

        public InternalWebViewModel(IWebViewService webViewService,
            IPlatformUtils platformUtils,
            IMvxMainThreadAsyncDispatcher mainThreadAsyncDispatcher, 
            IDialogService dialogService) : base(webViewService, platformUtils, mainThreadAsyncDispatcher, dialogService)
        {
            CloseCommand = new MvxAsyncCommand(async () =>
            {
                // The progress flag is cleared before Close is awaited, so the indicator is
                // already off when the close begins.
                IsProgressVisible = false;
                await Close();
            });
        }
    }
}
