/*
 * Quick-login base for screens that sign a new user in automatically. AutoLogin shows progress and
 * asks the quick login service to log this user in, passing no client id. Only after that call
 * completes does it hand navigation to the quick main screen to ExecuteOrRememberFunction.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.QuickLogin;
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.ViewModel.Login
{
    public abstract class BaseQuickLoginByDataViewModel : BaseQuickLoginViewModel
    {
        public override string AnalyticsViewName { get; set; } = "QuickLoginView";
        
        protected NetworkStatus NetworkStatus { get; set; }

        protected BaseQuickLoginByDataViewModel(IQuickLoginService quickLoginService, 
            ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(largeB2BAlertArgumentsFactory, quickLoginService)
        {
        }
        
        protected async Task AutoLogin()
        {
            IsProgressVisible = true;
            string firebaseClientId = null;
            
            await QuickLoginService.AutoLoginNewUser(this, firebaseClientId);
            await ExecuteOrRememberFunction(async () => await NavigationService.Navigate<QuickMainViewModel>());
        }
    }
}
