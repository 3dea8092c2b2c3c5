/*
 * A titled password check whose State a view can observe, because the setter notifies through
 * SetProperty. IsValid is true only in the Success state.
 */
using System;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Model.Validation
{
    public class RegexItem : BaseItem, IRegexItem
    {
        private readonly Func<string, bool> _regexAction;
        private RegexState _state;

        public string Title { get; set; }

        public RegexState State
        {
            get => _state;
            set => SetProperty(ref _state, value);
        }

        public RegexItem(string title, Func<string, bool> regexAction)
        {
            _regexAction = regexAction;

            Title = title;
        }

        public void Validate(string password)
        {
            // A pass always gives Success. A failure gives Failed only after the item has left
            // None. Example: None then a failed check stays None, while Success then a failed
            // check becomes Failed.
            State = _regexAction(password) ? RegexState.Success
                : State == RegexState.None ? RegexState.None : RegexState.Failed;
        }

        public bool IsValid()
        {
            return State == RegexState.Success;
        }
    }
}
