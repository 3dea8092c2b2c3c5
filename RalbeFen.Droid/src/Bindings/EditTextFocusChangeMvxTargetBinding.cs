/*
 * Reports an EditText's focus to the view model whenever focus changes, OneWayToSource by default.
 * It can also move focus when the binding sets a value.
 */
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class EditTextFocusChangeMvxTargetBinding : MvxTargetBinding<EditText, bool> {
        private bool _isSubscribed;

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWayToSource;

        public EditTextFocusChangeMvxTargetBinding(EditText target) : base(target) { }

        public override void SubscribeToEvents() {
            Target.FocusChange += HandleFocusChange;
            _isSubscribed = true;
        }

        protected override void SetValue(bool value) {
            // A value equal to the current focus needs no focus call. With a null target, HasFocus
            // is null and the comparison fails, but the null-conditional calls below then do
            // nothing.
            if(value == Target?.HasFocus) {
                return;
            }
                    
            if (value) {
                Target?.RequestFocus();
            } else {
                Target?.ClearFocus();
            }
        }

        protected override void Dispose(bool isDisposing) {
            base.Dispose(isDisposing);

            // Unhooks only on explicit disposal of a live target that SubscribeToEvents actually
            // hooked.
            if (!isDisposing || Target == null || !_isSubscribed) {
                return;
            }

            Target.FocusChange -= HandleFocusChange;
            _isSubscribed = false;
        }

        private void HandleFocusChange(object sender, View.FocusChangeEventArgs eventArgs) {
            // Sends the view's current HasFocus rather than anything taken from the event
            // arguments.
            FireValueChanged(Target.HasFocus);
        }
    }
}
