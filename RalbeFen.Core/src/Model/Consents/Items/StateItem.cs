using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Consents;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Model.Consents.Items
{
    /// <summary>
    /// Tri-state consent choice (yes, no, or neither) bound to a view. The constructor records the
    /// initial state as a baseline. ChangeAssentCommand sets yes or no, marks whether the result
    /// differs from that baseline and publishes a ConsentChangeMessage. Every set of IsStateYes or
    /// IsStateNo also calls ShowAdditionalInfo, which publishes a second message carrying
    /// ShouldShowAdditionalInfo. ResetState makes the current state the new baseline.
    /// </summary>
    public class StateItem : BaseChildViewModel
    {
        private readonly IMvxMessenger _messenger;
        private bool _isStateNo;
        private bool _isStateYes;
        /// <summary>
        /// True when the baseline was yes.
        /// </summary>
        private bool _tmpState;
        /// <summary>
        /// True when the baseline had neither yes nor no; in that case any choice counts as a
        /// change.
        /// </summary>
        private bool _tmpHasNoState;
        private bool _shouldShowAdditionalInfo;

        public string Id { get; }
        public string Number { get; }
        public string StateYesText { get; }
        public string StateNoText { get; }

        public bool IsStateYes
        {
            get => _isStateYes;
            set
            {
                SetProperty(ref _isStateYes, value);
                // The call runs even when SetProperty finds the value unchanged, so every
                // assignment publishes a message.
                ShowAdditionalInfo(value, IsStateNo, IsStateChange);
            }
        }

        public bool IsStateNo
        {
            get => _isStateNo;
            set
            {
                SetProperty(ref _isStateNo, value);
                ShowAdditionalInfo(IsStateYes, value, IsStateChange);
            }
        }

        public bool ShouldShowAdditionalInfo
        {
            get => _shouldShowAdditionalInfo;
            set => SetProperty(ref _shouldShowAdditionalInfo, value);
        }

        public bool IsStateChange { get; set; }
        /// <summary>
        /// Derived value with no automatic change notification; ResetState raises it explicitly.
        /// </summary>
        public bool IsEmptyState => !IsStateYes && !IsStateNo;

        public ConsentObjectType Type { get; set; }

        public IMvxCommand<bool> ChangeAssentCommand { get; }
        public string ModificationId { get; set; }
        public string SystemId { get; set; }

        public StateItem(IMvxMessenger messenger, string id, string number, string agreeText, string disagreeText,
            bool isYes = false, bool isNo = false)
        {
            _messenger = messenger;
            Id = id;
            Number = number;
            StateYesText = agreeText;
            StateNoText = disagreeText;
            IsStateYes = isYes;
            IsStateNo = isNo;
            // The baseline is taken after the two setters above, each of which has already
            // published through ShowAdditionalInfo using the messenger assigned first.
            _tmpState = IsStateYes;
            IsStateChange = false;
            _tmpHasNoState = !IsStateYes && !IsStateNo;

            // The bool is true for agree. With baseline no, agree gives change true and disagree
            // gives false; with baseline yes the reverse holds. With no baseline, either choice
            // gives change true.
            ChangeAssentCommand = new MvxCommand<bool>(agreeConsent =>
            {
                if (agreeConsent)
                {
                    if (_tmpHasNoState)
                    {
                        IsStateChange = true;
                        // Yes is set before no is cleared, so the first ShowAdditionalInfo call
                        // briefly sees both as true.
                        IsStateYes = true;
                        IsStateNo = false;
                    }
                    else
                    {
                        IsStateChange = _tmpState ? false : true;
                        IsStateYes = true;
                        IsStateNo = false;
                    }
                }
                else
                {
                    if (_tmpHasNoState)
                    {
                        IsStateChange = true;
                        IsStateNo = true;
                        IsStateYes = false;
                    }
                    else
                    {
                        IsStateChange = _tmpState ? true : false;
                        IsStateNo = true;
                        IsStateYes = false;
                    }
                }

                // The message Id joins Id and Number when a number exists: Id "c1" with Number
                // "777" gives "c1777". It is published after the setters, so receivers see the
                // final values.
                messenger.Publish(new ConsentChangeMessage(this)
                {
                    Id = string.IsNullOrEmpty(Number) ? Id : Id + Number,
                    IsStateChange = IsStateChange
                });
            });
        }

        /// <summary>
        /// Leaves yes and no unchanged and raises nothing for IsStateChange, which is a plain
        /// property.
        /// </summary>
        public void ResetState()
        {
            _tmpState = IsStateYes;
            IsStateChange = false;
            _tmpHasNoState = !IsStateYes && !IsStateNo;
            RaisePropertyChanged(() => IsEmptyState);
        }

        /// <summary>
        /// Publishes the current ShouldShowAdditionalInfo without changing it; overrides compute
        /// the flag first and then call this.
        /// </summary>
        protected virtual void ShowAdditionalInfo(bool isStateYes, bool isStateNo, bool isStateChange)
        {
            _messenger.Publish(new ConsentChangeMessage(this)
            {
                IsShowAdditionalInfoChange = true,
                ShouldShowAdditionalInfo = ShouldShowAdditionalInfo
            });
        }
    }
}
