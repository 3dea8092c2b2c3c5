/*
 * Lists consents loaded from the consents service and lets the user open each one in
 * ConsentDetailsViewModel, mark all of them accepted, or save every changed consent at once. The
 * flag passed to Prepare changes the button text and leaves out the info and description rows.
 * With that flag set, a successful save or a change made in the details view closes this view with
 * IsAnyConsentChanged true instead of reloading. Change tracking follows the details view:
 * ConsentChangeMessage and DoCheckAllToTrue write into _consentsChange, and Save is enabled while
 * any entry is true. After a load, a consent chosen by the service for a deeplink is opened
 * directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Consents;
using RalbeFen.Core.Utils;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Consents
{
    public class ConsentsViewModel : BaseViewModel<bool, ConsentsResult>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IConsentsService _consentsService;
        private readonly MvxSubscriptionToken _token;
        /// <summary>
        /// Set in Prepare, which MvvmCross calls before Initialize, so LoadConsents already sees it
        /// when passing it to the service.
        /// </summary>
        private bool _isFromOffers;

        public MvxObservableCollection<ISettingsItem> Consents
        {
            get => _consents;
            set => SetProperty(ref _consents, value);
        }

        public string TextButton
        {
            get => _textButton;
            set => SetProperty(ref _textButton, value);
        }

        public IMvxCommand CheckCommand { get; private set; }

        public IMvxAsyncCommand SaveCommand { get; private set; }

        /// <summary>
        /// Keys are consent ids; every state item of a phones consent is recorded under the parent
        /// Id, so DoCheckAllToTrue writes one key per phones consent.
        /// </summary>
        private readonly Dictionary<string, bool> _consentsChange = new Dictionary<string, bool>();
        
        public override string AnalyticsViewName { get; set; } = "ConsentsViewModel";
        private MvxObservableCollection<ISettingsItem> _consents = new MvxObservableCollection<ISettingsItem>();
        /// <summary>
        /// Default button text; Prepare replaces it only when isFromOffers is true.
        /// </summary>
        private string _textButton = Wording.SAVE;

        public ConsentsViewModel(IMvxMessenger messenger,
            IConsentsService consentsService)
        {
            _messenger = messenger;
            _consentsService = consentsService;
            Title = Wording.PAGE_CONSENTS_TITLE;
            
            this.InitializeCommands();

            _token = messenger.Subscribe<ConsentChangeMessage>(this.RaiseButton);
        }
        
        public override void Prepare(bool isFromOffers)
        {
            _isFromOffers = isFromOffers;
            if (_isFromOffers)
            {
                TextButton = Wording.PAGE_CONSENTS_START;
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<ConsentChangeMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }
        
        public override async Task Initialize()
        {
            await this.LoadConsents();
        }

        private void InitializeCommands()
        {
            this.SaveCommand = new MvxAsyncCommand(this.DoSave,this.CanExecuteSave);
            this.CheckCommand = new MvxCommand(this.DoCheckAllToTrue);
        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            SaveCommand.RaiseCanExecuteChanged();
        }

        private void RaiseButton(ConsentChangeMessage message)
        {
            // Visibility-only messages are ignored here, since this list has no additional info
            // state.
            if (message.IsShowAdditionalInfoChange)
                return;
            AddChanges(message.Id, message.IsStateChange);
            SaveCommand.RaiseCanExecuteChanged();
        }

        private void AddChanges(string id, bool state)
        {
            if (_consentsChange.ContainsKey(id))
                _consentsChange[id] = state;
            else
                _consentsChange.Add(id, state);
        }

        private async Task LoadConsents()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;

                // The info and description rows are built before the fetch but added to the list
                // only when not coming from offers.
                var info = new SettingsItem(Wording.PAGE_CONSENTS_INFO_BUTTON,
                                            new MvxAsyncCommand(async () =>
                                                                {
                                                                    await NavigationService.Navigate<InfoConsentsViewModel>();
                                                                }));
                var desc = new SettingsDescriptionItem(Wording.PAGE_CONSENTS_INFO_TEXT);
                try
                {
                    // The result may be null; the loop below treats null as empty.
                    var listConsents = await _consentsService.GetConsentsData(this, _isFromOffers);
                    
                    foreach (var consent in listConsents ?? Enumerable.Empty<ISettingsItem>())
                    {
                        // Each command captures its own consent, so a row opens details for that
                        // item; deeplink handling reuses the same command.
                        var openConsentDetails = new MvxAsyncCommand(async () =>
                        {
                            await GoToConsentsDetails(consent);
                            
                        });
                        // Only the two consent types receive a details command; other item types
                        // are left as they are.
                        switch (consent)
                        {
                            case PhonesConsentItem consentItem:
                            {
                                consentItem.GoToDetailsCommand = openConsentDetails;
                                break;
                            }
                            case ConsentItem consentItem:
                            {
                                consentItem.GoToDetailsCommand = openConsentDetails;
                                break;
                            }
                        }
                    }

                    // Replacing the collection means a reload after a save or a details change
                    // rebuilds the list rather than appending to it.
                    Consents = new MvxObservableCollection<ISettingsItem>();
                    
                    if (!_isFromOffers)
                    {
                        Consents.Add(info);
                        Consents.Add(desc);
                    }

                    Consents.AddRange(listConsents); 
                    // Runs after Consents is set, so a deeplinked consent opens on top of the
                    // filled list.
                    await ExecuteOrRememberFunction(async () => await this.HandleDeeplinkToConsentDetails(listConsents));
                }
                catch (MissingLegalFormException exception)
                {
                    // When the fetch throws this exception, Consents is not replaced; the error is
                    // logged, progress hidden and an error alert shown.
                    Log.Exception(this, exception, nameof(LoadConsents));
                    IsProgressVisible = false;
                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>
                    (new AlertArgs(Wording.PAGE_CONSENTS_ERROR_MESSAGE, AlertIcon.Error, "", Wording.RETURN, "", true));
                    return;
                }
              
            }, () =>
            {
                IsProgressVisible = false;
            });
        }
        
        private async Task HandleDeeplinkToConsentDetails(IList<ISettingsItem> listConsents)
        {
            // The service picks the target from the loaded list, given this view's analytics name;
            // null means there is nothing to open.
            var consent = _consentsService.GetConsentForDeeplink(listConsents, this.AnalyticsViewName);

            if (consent != null)
            {
                // The details command awaits the details screen's result, so without this the
                // progress indicator would stay visible while that screen is open.
                IsProgressVisible = false;
                switch (consent)
                {
                    case PhonesConsentItem consentItem:
                        await consentItem.GoToDetailsCommand.ExecuteAsync(null);
                        break;
                    case ConsentItem consentItem:
                        await consentItem.GoToDetailsCommand.ExecuteAsync(null);
                        break;
                }
            }

        }

        private async Task GoToConsentsDetails(ISettingsItem consent)
        {
            // Completes only when the details view closes and yields its result.
            var result = await NavigationService.Navigate<ConsentDetailsViewModel, ISettingsItem, ConsentsResult>(consent);
            // Also false for a null result, which counts as no change.
            if (result is {IsAnyConsentChanged: true})
            {
                if (_isFromOffers)
                {
                    await ExecuteOrRememberFunction(async () => await NavigationService.Close(this, new ConsentsResult{IsAnyConsentChanged = true}));
                }
                else
                {
                    // The map is cleared before the reload so no stale key can re-enable Save;
                    // RaiseCanExecuteChanged then refreshes the button.
                    _consentsChange.Clear();
                    await this.LoadConsents();
                    this.SaveCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Sets every item that is not yet yes to yes, clears no, flags it changed and records it.
        /// Items already yes are untouched, so a second run records nothing new, and rows of other
        /// types match no case.
        /// </summary>
        private void DoCheckAllToTrue()
        {
            foreach (var consent in Consents)
            {
                switch (consent)
                {
                    case PhonesConsentItem consentItem:
                    {
                        foreach (var item in consentItem.StateItems)
                        {
                            if (!item.IsStateYes)
                            {
                                item.IsStateYes = true;
                                item.IsStateNo = false;
                                item.IsStateChange = true;
                                // Every state item writes the same parent Id key, so several
                                // updates land on one entry.
                                AddChanges(consentItem.Id, item.IsStateChange);
                            }
                        }
                        break;
                    }
                    case ConsentItem consentItem:
                        if (!consentItem.IsStateYes)
                        {
                            consentItem.IsStateYes = true;
                            consentItem.IsStateNo = false;
                            consentItem.IsStateChange = true;
                            AddChanges(consentItem.Id, consentItem.IsStateChange);
                        }
                        break;
                }
            }
            SaveCommand.RaiseCanExecuteChanged();
        }

        private async Task DoSave()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;

                // Changed plain consents are collected first, then each is tracked and sent with
                // its own call, in list order.
                var consents = new List<ConsentItem>();
                foreach (var item in this.Consents)
                {
                    if (item is ConsentItem {IsStateChange: true} changedItem) consents.Add(changedItem);
                }
                foreach (var consent in consents)
                {
                    AnalyticsTrackConsent(consent.Id, consent.IsStateYes);
                    await _consentsService.SendConsents(consent, this);
                }

                // Only the first PhonesConsentItem in the list is considered; it is sent once as a
                // whole when any of its state items changed, with one analytics event per changed
                // item.
                if (this.Consents.FirstOrDefault(x => x is PhonesConsentItem) is PhonesConsentItem consentItem)
                {
                    if (consentItem.StateItems.Any(x => x.IsStateChange))
                    {
                        foreach (var item in consentItem.StateItems)
                        {
                            if (item.IsStateChange)
                            {
                                AnalyticsTrackConsent(consentItem.Id, item.IsStateYes);
                            }
                        }
                        await _consentsService.SendConsents(consentItem, this);
                    }
                }
                
                // The map is cleared before the reload so Save is disabled during and after it.
                _consentsChange.Clear();
                this.SaveCommand.RaiseCanExecuteChanged();
                
                // Rebuilds Consents from the service before the follow-up analytics are sent.
                await this.LoadConsents();
                await _consentsService.SendAnalyticsAboutCyrovikAndPartnerConsents(this);
                
                // From offers the view closes with a changed result; otherwise it stays open and
                // shows a success alert.
                if (_isFromOffers)
                {
                    await NavigationService.Close(this, new ConsentsResult{IsAnyConsentChanged = true});
                }
                else
                {
                    await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>
                        (new AlertArgs(Wording.PAGE_CONSENTS_SAVED_DESCRIPTION, 
                            AlertIcon.Success, 
                            Wording.PAGE_CONSENTS_SAVED_TITLE, 
                            Wording.OK));
                }
                
            }, () =>
            {
                IsProgressVisible = false;
            });
        }

        private void AnalyticsTrackConsent(string id, bool stateYes)
        {
            this.AnalyticsService.TrackButtonClick("save", this.AnalyticsViewName, new Dictionary<string, string>
            {
                ["consentId"] = id,
                ["decision"] = stateYes ? "yes" : "no"
            });
        }

        private bool CanExecuteSave()
        {
            // Same rule as the details view: at least one true entry enables Save, and an empty
            // map disables it.
            return _consentsChange.Values.Contains(true);
        }
    }
}
