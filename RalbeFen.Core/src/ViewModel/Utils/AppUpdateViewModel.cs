/*
 * Shows an app-update alert that is either required or recommended, chosen by whether a next
 * screen was supplied. Prepare copies the target view model type and its args from AppUpdateArgs.
 * SetContent then recomputes the texts and button visibility from NextViewModel, both in Prepare
 * and on every ViewAppearing. The commands are built once in the constructor. The first button
 * opens a store link for the device type, and the second and close buttons share one command that
 * moves on to NextViewModel.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Alerts.Base;
using RalbeFen.Utils.Enums;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Utils
{
    public class AppUpdateViewModel : BaseTwoButtonsAlertViewModel<AppUpdateArgs>
    {
        private readonly IPlatformUtils _platformUtils;
        
        /// <summary>
        /// Backing field; the property setter goes through SetProperty so bindings are notified
        /// when the mode flips.
        /// </summary>
        private bool _isRequiredUpdate;
        
        public Type NextViewModel { get; set; }
        
        public IBaseArgs NextViewModelArgs { get; set; }
        
        public bool IsRequiredUpdate
        {
            get => _isRequiredUpdate;
            set => SetProperty(ref _isRequiredUpdate, value);
        }

        public AppUpdateViewModel(IPlatformUtils platformUtils)
        {
            _platformUtils = platformUtils;

            SetCommands();
        }
        
        public override void Prepare(AppUpdateArgs parameter)
        {
            NextViewModel = parameter.NextViewModel;
            NextViewModelArgs = parameter.NextViewModelArgs;
            
            SetContent();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            SetContent();
        }

        private void SetCommands()
        {
            FirstButtonCommand = new MvxAsyncCommand(() =>
            {
                // For a device type other than Android or iOS no link is opened, but the command
                // still completes normally through Task.FromResult.
                switch (_platformUtils.DeviceType)
                {
                    case DeviceType.Android:
                        _platformUtils.OpenUrl(RemoteConfigService.GaltaNixAndroidUrl());
                        break;

                    case DeviceType.iOS:
                        _platformUtils.OpenUrl(RemoteConfigService.GaltaNixiOSUrl());
                        break;
                }

                return Task.FromResult(true);
            });

            SecondButtonCommand = new MvxAsyncCommand(async () =>
            {
                // Without args the navigation by type is awaited; with args the helper is called
                // without await, so the command may finish before navigation does.
                if (NextViewModelArgs == null)
                {
                    await NavigationService.Navigate(NextViewModel);
                }
                else
                {
                    NavigationHelper.GoToWithCurrentArgs(NavigationService, NextViewModel, NextViewModelArgs);
                }
            });

            // Closing behaves exactly like Continue. In required mode both are hidden anyway.
            CloseButtonCommand = SecondButtonCommand;
        }
        
        private void SetContent()
        {
            Icon = AlertIcon.Update;
            ShowFirstButton = true;
            // A null NextViewModel leaves nowhere to continue to, so the update counts as required
            // and only the store button shows. For example, NextViewModel = typeof(SomeViewModel)
            // gives IsRequiredUpdate false, with Continue and close visible.
            IsRequiredUpdate = NextViewModel == null;
            ShowSecondButton = !IsRequiredUpdate;
            ShowCloseButton = !IsRequiredUpdate;
            FirstButtonText = Wording.PAGE_APP_UPDATE_GO_TO_STORE_BUTTON_TEXT;
            
            if (IsRequiredUpdate)
            {
                AlertTitle = Wording.PAGE_APP_UPDATE_REQUIRED_TITLE;
                AlertMessage = new RichText(Wording.PAGE_APP_UPDATE_REQUIRED_TEXT);
            }
            else
            {
                AlertTitle = Wording.PAGE_APP_UPDATE_RECOMMENDED_TITLE;
                AlertMessage = new RichText(Wording.PAGE_APP_UPDATE_RECOMMENDED_TEXT);
                // The second button text is set only here, because the second button is hidden in
                // required mode.
                SecondButtonText = Wording.PAGE_APP_UPDATE_CONTINUE_BUTTON_TEXT;
            }
        }
    }
}
