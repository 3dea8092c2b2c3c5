/*
 * Quick-login base that also takes a navigation parameter: MvvmCross calls Prepare with it, and
 * each derived class decides how to store it.
 */
using MvvmCross.ViewModels;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Login
{
    public abstract class BaseQuickLoginViewModel<TParameter> : BaseQuickLoginViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
        
        protected BaseQuickLoginViewModel(IQuickLoginService quickLoginService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) 
            : base(largeB2BAlertArgumentsFactory, quickLoginService)
        {
        }
    }
}
