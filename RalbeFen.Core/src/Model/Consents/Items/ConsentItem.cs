/*
 * A single consent row in settings. It extends StateItem's yes/no state with a title, a
 * description, optional extra text, a list of earlier consent versions and a details command, and
 * it narrows when the extra text is shown.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Menu;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Model.Consents.Items
{
    public class ConsentItem : StateItem, ISettingsItem
    {
        public string OriginalTitle { get; set; } // titulka
        public string Description { get; } // popis-podtitulka
        public string AdditionalInfo { get; }
        private IList<OldConsentItem> _oldConsents;
        /// <summary>
        /// Setting goes through SetProperty, so bound views refresh when the history list is
        /// replaced.
        /// </summary>
        public IList<OldConsentItem> OldConsents
        {
            get => _oldConsents;
            set => SetProperty(ref _oldConsents, value);
        }

        public IMvxAsyncCommand GoToDetailsCommand { get; set; }
        public ConsentItem(IMvxMessenger messenger, string id, string title, string description, string modificationId, string number, string agreeText,
            string disagreeText, bool isYes, bool isNo, string additionalInfo = "")
            : base(
                messenger,
                id,
                number,
                agreeText,
                disagreeText,
                isYes,
                isNo
            )
        {
            // Title is an inherited property. The base constructor has already set IsStateYes and
            // IsStateNo, which call the override below before AdditionalInfo is assigned, so
            // ShouldShowAdditionalInfo starts out false.
            Title = title;
            Description = description;
            AdditionalInfo = additionalInfo;
            ModificationId = modificationId;
        }

        protected override void ShowAdditionalInfo(bool isStateYes, bool isStateNo, bool isStateChange)
        {
            // Example, with stored state no and the user agreeing: yes is set first (no is still
            // true, so false), then no is cleared (true, false, true, so true if the text exists).
            ShouldShowAdditionalInfo = isStateYes && !isStateNo && isStateChange && !string.IsNullOrEmpty(AdditionalInfo);
            // The base publishes the flag to subscribers, so it must run after the flag is
            // computed.
            base.ShowAdditionalInfo(isStateYes, isStateNo, isStateChange);
        }
    }
}
