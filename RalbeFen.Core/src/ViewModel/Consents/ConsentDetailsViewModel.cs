/*
 * Shows one consent received through Prepare, either a plain consent or a phones consent with
 * several state items, and tracks which of its state items are marked changed. Changes come from
 * two places: the scan at the end of Prepare, and ConsentChangeMessage notifications on the
 * messenger. Each change is written into _consentsChange, and the Save command is enabled while
 * any entry there is true. Saving sends the consent through the consents service according to its
 * concrete type, reloads consents data, sends analytics, shows a success alert and closes with
 * IsAnyConsentChanged true. The close button returns false instead.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Consents;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Consents
{
    public class ConsentDetailsViewModel : BaseViewModel<ISettingsItem, ConsentsResult>
    {
        private readonly IMvxMessenger _messenger;
        private readonly IConsentsService _consentsService;
        /// <summary>
        /// Holds the item passed to Prepare, which later picks the save path and the old-consents
        /// list; it stays null if Prepare received null.
        /// </summary>
        private ISettingsItem _consent;
        private string _header;
        private string _description;
        private string _additionalInfo;
        private bool _shouldShowAdditionalInfo;
        private bool _isOldConsents;
        private bool _isEmptyState;
        private MvxObservableCollection<RalbeFen.Core.Model.Consents.Items.StateItem> _stateItems;

        public string Header
        {
            get => _header;
            set => SetProperty(ref _header, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public string AdditionalInfo
        {
            get => _additionalInfo;
            set => SetProperty(ref _additionalInfo, value);
        }

        public bool IsOldConsents
        {
            get => _isOldConsents;
            set => SetProperty(ref _isOldConsents, value);
        }

        public bool IsEmptyState
        {
            get => _isEmptyState;
            set => SetProperty(ref _isEmptyState, value);
        }

        public bool ShouldShowAdditionalInfo
        {
            get => _shouldShowAdditionalInfo;
            set => SetProperty(ref _shouldShowAdditionalInfo, value);
        }

        public MvxObservableCollection<RalbeFen.Core.Model.Consents.Items.StateItem> StateItems
        {
            get => _stateItems;
            set => SetProperty(ref _stateItems, value);
        }

        public IMvxAsyncCommand SaveCommand { get; private set; }

        public IMvxAsyncCommand GoToOldCommand { get; private set; }

        public IMvxAsyncCommand CloseButtonCommand { get; private set; }

        /// <summary>
        /// Kept so ViewDestroy can release the messenger subscription made in the constructor.
        /// </summary>
        private readonly MvxSubscriptionToken _token;
        /// <summary>
        /// Maps a state item key to whether that item is currently marked changed; CanExecuteSave
        /// reads only the values, so a key set back to false stops counting without being removed.
        /// </summary>
        private readonly Dictionary<string, bool> _consentsChange = new Dictionary<string, bool>();

        public override string AnalyticsViewName { get; set; } = "ConsentDetailsViewModel";

        public ConsentDetailsViewModel(IMvxMessenger messenger,
                                       IConsentsService consentsService)
        {
            _messenger = messenger;
            _consentsService = consentsService;

            Title = Wording.PAGE_CONSENTS_TITLE;

            this.InitializeCommands();

            // InitializeCommands runs first so SaveCommand already exists when RaiseButton calls
            // RaiseCanExecuteChanged on it.
            _token = messenger.Subscribe<ConsentChangeMessage>(this.RaiseButton);
        }
        
        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Passes viewFinishing through to the messenger extension together with the stored
            // token, before the base teardown runs.
            _messenger.UnsubscribeIfViewFinishing<ConsentChangeMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        public override void ViewAppeared()
        {
            // Re-evaluates Save on each appearance, because messages can update the change map
            // while the view is not visible.
            SaveCommand.RaiseCanExecuteChanged();
            base.ViewAppeared();
        }

        public override void Prepare(ISettingsItem parameter)
        {
            // A null parameter leaves every property at its default and skips the change scan.
            if (parameter == null)
            {
                return;
            }

            _consent = parameter;
            // The phones case copies its several state items; a plain consent becomes its own
            // single state item, which requires ConsentItem to be assignable to StateItem.
            switch (parameter)
            {
                case PhonesConsentItem consentItem:
                {
                    Header = consentItem.OriginalTitle;
                    Description = consentItem.Description;
                    // True whenever OldConsents is non-null, even if that list is empty.
                    IsOldConsents = consentItem.OldConsents != null;
                    StateItems = new MvxObservableCollection<RalbeFen.Core.Model.Consents.Items.StateItem>(consentItem.StateItems);
                    break;
                }
                case ConsentItem consentItem:
                {
                    Header = consentItem.OriginalTitle;
                    Description = consentItem.Description;
                    AdditionalInfo = consentItem.AdditionalInfo;
                    IsOldConsents = consentItem.OldConsents != null;
                    IsEmptyState = consentItem.IsEmptyState;
                    StateItems = new MvxObservableCollection<RalbeFen.Core.Model.Consents.Items.StateItem>{consentItem};
                    // AdditionalInfo must be assigned above this call, because
                    // SetShowAdditionalInfo reads the property rather than a parameter.
                    ShouldShowAdditionalInfo = SetShowAdditionalInfo(consentItem.IsStateYes, 
                                                                     consentItem.IsStateNo, 
                                                                     consentItem.IsStateChange);
                    break;
                }
            }
            
            // Seeds the map with each item's current IsStateChange, so Save is enabled at once if
            // the item arrives already changed. The key is Id alone, or Id followed by Number when
            // Number is set: Id "A1" with Number "600" gives "A1600". A later message only
            // overwrites this entry when its Id is composed the same way.
            foreach (var stateItem in StateItems)
            {
                AddChanges(string.IsNullOrEmpty(stateItem.Number) ? stateItem.Id : stateItem.Id + stateItem.Number,
                           stateItem.IsStateChange);
            }
            
            SaveCommand.RaiseCanExecuteChanged();
        }

        private void RaiseButton(ConsentChangeMessage message)
        {
            // A visibility-only message updates the additional info flag and leaves the change map
            // and Save untouched.
            if (message.IsShowAdditionalInfoChange)
            {
                ShouldShowAdditionalInfo = message.ShouldShowAdditionalInfo;
            }
            else
            {
                AddChanges(message.Id, message.IsStateChange);
                SaveCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Inserts or overwrites, so repeated messages for the same id keep only the latest state.
        /// </summary>
        private void AddChanges(string id, bool state)
        {
            if (_consentsChange.ContainsKey(id))
                _consentsChange[id] = state;
            else
                _consentsChange.Add(id, state);
        }

        private void InitializeCommands()
        {
            SaveCommand = new MvxAsyncCommand(this.DoSave, this.CanExecuteSave);

            GoToOldCommand = new MvxAsyncCommand(async () =>
            {
                // Any other item type, or a null _consent, yields null as the navigation argument.
                var consents = _consent switch
                {
                    PhonesConsentItem consentItem => consentItem.OldConsents,
                    ConsentItem consentItem => consentItem.OldConsents,
                    _ => null
                };

                await NavigationService.Navigate<OldConsentViewModel, IList<OldConsentItem>>(consents);
            });

            CloseButtonCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this, new ConsentsResult{IsAnyConsentChanged = false});
            });
        }

        private async Task DoSave()
        {
            // The progress indicator is switched off in the second delegate passed to
            // HandleFuncAndErrors rather than at the end of this body.
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                ErrorMessage = string.Empty;
                switch (_consent)
                {
                    case PhonesConsentItem consentItem: await SendPhoneConsents(consentItem); break;
                    case ConsentItem consentItem: await SendConsents(consentItem); break;
                }
                
                // After sending, consents data is fetched again and the follow-up analytics sent
                // before the change map is cleared.
                await _consentsService.GetConsentsData(this);
                await _consentsService.SendAnalyticsAboutCyrovikAndPartnerConsents(this);
                
                // Clearing the map makes CanExecuteSave false, so Save is disabled while the
                // success alert is shown.
                _consentsChange.Clear();
                SaveCommand.RaiseCanExecuteChanged();

                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>
                    (new AlertArgs(Wording.PAGE_CONSENTS_ONE_SAVED_DESCRIPTION, 
                    AlertIcon.Success, 
                    Wording.PAGE_CONSENTS_SAVED_TITLE, 
                    Wording.OK));
                
                // Returns IsAnyConsentChanged true; ConsentsViewModel reacts to it by reloading
                // its list or closing itself.
                await ExecuteOrRememberFunction(async () => await NavigationService.Close(this, new ConsentsResult{IsAnyConsentChanged = true}));
            }, () =>
            {
                IsProgressVisible = false;
            });
        }

        private async Task SendConsents(ConsentItem item)
        {
            // Sends one event per save, with decision "yes" when IsStateYes is set and "no"
            // otherwise, including when neither state is set.
            this.AnalyticsService.TrackButtonClick("save", this.AnalyticsViewName, new Dictionary<string, string>
            {
                ["consentId"] = item.Id,
                ["decision"] = item.IsStateYes ? "yes" : "no"
            });

            await _consentsService.SendConsents(item, this);
        }

        private async Task SendPhoneConsents(PhonesConsentItem consentItem)
        {
            #region New Analytics

            // Sends one event per changed phone state item, each tagged with the parent consent's
            // Id rather than the item's own, and then sends the whole phones consent in a single
            // call.
            foreach (var item in consentItem.StateItems.Where(x => x.IsStateChange == true).ToList())
            {
                this.AnalyticsService.TrackButtonClick("save", this.AnalyticsViewName, new Dictionary<string, string>
                {
                    ["consentId"] = consentItem.Id,
                    ["decision"] = item.IsStateYes ? "yes" : "no"
                });
            }


            #endregion
            await _consentsService.SendConsents(consentItem, this);
        }

        private bool CanExecuteSave()
        {
            // Enabled when at least one tracked key is true; an empty map disables Save.
            return _consentsChange.Values.Contains(true);
        }

        private bool SetShowAdditionalInfo(bool isStateYes, bool isStateNo, bool isStateChange)
        {
            // With yes true, no false, change true and AdditionalInfo "x", this returns true. If
            // no is true, change is false, or AdditionalInfo is empty, it returns false.
            return (isStateYes && !isStateNo) && isStateChange && !string.IsNullOrEmpty(AdditionalInfo);
        }
    }
}
