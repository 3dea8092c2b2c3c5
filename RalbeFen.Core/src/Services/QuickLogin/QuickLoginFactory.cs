/*
 * Builds login-related commands and items for quick-login screens. The full-login helpers ask
 * IQuickLoginService whether a full-login account is registered and choose login or registration
 * from the answer. The refresh-message set lists the quick-login view models that must reload when
 * registration status changes.
 */
using System;
using System.Collections.Generic;
using MvvmCross.Commands;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Menu.Settings.Contracts;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Registration.Factories;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Contact;
using RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Dashboard.Items.ProductDashboard.QuickLoginSections.Items;
using RalbeFen.Core.ViewModel.Discover;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Core.ViewModel.Menu;
using RalbeFen.Core.ViewModel.Menu.Settings;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.QuickLogin
{
    public class QuickLoginFactory : IQuickLoginFactory
    {
        private readonly IAnalyticsService _analyticsService;
        private readonly IQuickLoginService _quickLoginService;
        private readonly IMoNavigationService _navigationService;
        private readonly IRegisterCommandFactory _registerCommandFactory;

        public QuickLoginFactory(IAnalyticsService analyticsService,
            IQuickLoginService quickLoginService,
            IMoNavigationService navigationService,
            IRegisterCommandFactory registerCommandFactory)
        {
            _analyticsService = analyticsService;
            _quickLoginService = quickLoginService;
            _navigationService = navigationService;
            _registerCommandFactory = registerCommandFactory;
        }

        /// <summary>
        /// Each call returns a new command. Executing it tracks a "login" button click under the
        /// given view name, then navigates to LoginViewModel and asks it to try loading a missing
        /// email.
        /// </summary>
        public IMvxAsyncCommand CreateLogInCommand(string analyticsViewName)
        {
            return new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                _analyticsService.TrackButtonClick("login", analyticsViewName);
                await _navigationService.Navigate<LoginViewModel, LoginArgs, LoginResult>(
                    new LoginArgs(false, true)
                    {
                        ShouldTryLoadMissingEmail = true
                    });
            });
        }

        /// <summary>
        /// The account check runs each time the command executes, not when it is created, so a
        /// registration made after creation still switches it to login.
        /// </summary>
        public IMvxAsyncCommand GetSuitableFullLoginCommand(string analyticsViewName)
        {
            return new MvvmCross.Commands.MvxAsyncCommand(async () =>
            {
                if (_quickLoginService.HasRegisteredFullLoginAccount())
                {
                    await CreateLogInCommand(analyticsViewName).ExecuteAsync();
                }
                else
                {
                    // Without a registered account, the registration flow from
                    // IRegisterCommandFactory runs instead.
                    await _registerCommandFactory.CreateRegisterCommand(analyticsViewName).ExecuteAsync();
                }
            });
        }

        /// <summary>
        /// The account check is made on every call, so a value returned earlier is not updated when
        /// the status changes.
        /// </summary>
        public T GetSuitableFullLoginItem<T>(T itemIfHasAccount, T itemIfDoesntHaveAccount)
        {
            if (!_quickLoginService.HasRegisteredFullLoginAccount())
            {
                return itemIfDoesntHaveAccount;
            }

            return itemIfHasAccount;
        }

        /// <summary>
        /// Iterator method: the six messages share one sender and are created only while the
        /// sequence is enumerated, so enumerating it twice yields new instances.
        /// </summary>
        public IEnumerable<RefreshMessage> CreateRegistrationStatusChangedRefreshMessages(object sender)
        {
            yield return new RefreshMessage(sender, typeof(GoFullLoginWithBonusViewModel));
            yield return new RefreshMessage(sender, typeof(PrepaidGoFullLoginWithBonusViewModel));
            yield return new RefreshMessage(sender, typeof(QuickSettingsViewModel));
            yield return new RefreshMessage(sender, typeof(QuickContactViewModel));
            yield return new RefreshMessage(sender, typeof(QuickDiscoverViewModel));
            yield return new RefreshMessage(sender, typeof(QuickMenuViewModel));
        }
    }
}
