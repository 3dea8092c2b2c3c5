/*
 * Builds a login or register prompt. Prepare asks the quick-login factory for the login command
 * and the button text, then lets the subclass set its own properties. A RefreshMessage naming this
 * exact runtime type runs Prepare again, and the subscription is dropped in ViewDestroy.
 */
using RalbeFen.Core.Services.QuickLogin;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BaseQuickViewModel : BaseManualInitializationViewModel
    { 
        #region Variables
        
        readonly MvxSubscriptionToken _refreshToken;
        readonly IMvxMessenger _messenger;
        
        string _buttonText;
        IMvxAsyncCommand _logInCommand;
        #endregion
        
        #region Properties
        protected readonly IQuickLoginFactory QuickLoginFactory;
        protected abstract string LogInButtonText { get; }

        protected abstract string RegisterButtonText { get; }

        public string ButtonText
        {
            get => _buttonText;
            private set => SetProperty(ref _buttonText, value);
        }

        public IMvxAsyncCommand LogInCommand
        {
            get => _logInCommand;
            private set => SetProperty(ref _logInCommand, value);
        }
        #endregion

        #region Constructor

        protected BaseQuickViewModel(IQuickLoginFactory quickLoginFactory, IMvxMessenger mvxMessenger)
        {
            _messenger = mvxMessenger;

            QuickLoginFactory = quickLoginFactory;

            // The token is kept so ViewDestroy can unsubscribe. The handler runs on a thread-pool
            // thread, so Prepare can run off the UI thread.
            _refreshToken =
                _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(message =>
                {
                    // The match is on the exact type, so a message for a base class does not
                    // refresh a subclass.
                    if (message.ViewModelToRefreshType == GetType())
                    {
                        Prepare();
                    }
                });
        }

        #endregion

        #region Abstract methods implementations
        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _refreshToken);
            
            base.ViewDestroy(viewFinishing);
        }

        public override void Prepare()
        {
            // The command and text are set before OnSetUpProperties so the subclass hook can read
            // them. The factory receives both button texts and returns the text to show.
            LogInCommand = QuickLoginFactory.GetSuitableFullLoginCommand(AnalyticViewNameForStartInitialization);
            ButtonText  = QuickLoginFactory.GetSuitableFullLoginItem(LogInButtonText, RegisterButtonText);
            
            OnSetUpProperties();
        }
        #endregion

        #region Protected methods

        protected abstract void OnSetUpProperties();
        #endregion
    }
}
