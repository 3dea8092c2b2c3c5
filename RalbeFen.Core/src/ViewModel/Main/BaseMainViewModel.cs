/*
 * Base for the main tabbed screens. Three commands expose the abstract Setup, ShowStartViewModel
 * and tab navigation steps to the view, and each derived class decides which pages they open. It
 * also sends consent analytics on the derived class's behalf and reports any failure instead of
 * letting it propagate.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;

namespace RalbeFen.Core.ViewModel.Main
{
    public abstract class BaseMainViewModel : BaseViewModel
    {
        protected readonly ITaskAdapter TaskAdapter;
        
        private readonly IConsentsService _consentsService;

        public abstract bool IsPrepaid { get; }

        protected abstract Task Setup();
        
        protected abstract Task HandleNavigation(Type viewModelType);
        
        protected abstract Task ShowStartViewModel();

        public IMvxAsyncCommand SetUpCommand { get; }
        public IMvxAsyncCommand ShowStartViewModelCommand { get; }

        public IMvxAsyncCommand<Type> NavigateCommand { get; }
        
        protected BaseMainViewModel(IConsentsService consentsService, ITaskAdapter taskAdapter)
        {
            _consentsService = consentsService;
            TaskAdapter = taskAdapter;
            
            // The commands are built from method groups in the constructor, so executing them
            // calls the derived overrides.
            SetUpCommand = new MvxAsyncCommand(Setup);
            ShowStartViewModelCommand = new MvxAsyncCommand(ShowStartViewModel);
            
            NavigateCommand = new MvxAsyncCommand<Type>(HandleNavigation);
        }
        
        protected async Task SendConsentsAnalytics()
        {
            // Every exception from the consents call is caught here. API errors are tracked
            // together with the client id, and anything else is both tracked and logged.
            try
            {
                await _consentsService.SendAnalyticsAboutCyrovikAndPartnerConsents(this);
            }
            catch (ApiResponseException apiResponseException)
            {
                AnalyticsService.TrackApiException(apiResponseException, AnalyticsViewName, AppSettings.FirebaseClientId);
            }
            catch (Exception exception)
            {
                AnalyticsService.TrackException(exception, AnalyticsViewName);
                Log.Exception(this, exception);
            }
        }
    }
}
