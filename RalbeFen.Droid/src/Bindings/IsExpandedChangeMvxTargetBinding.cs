/*
 * Pushes DiscountSwipeLinearLayout.IsExpanded to the view model each time IsExpandedChange fires.
 * With OneWayToSource as the default, values from the view model are not applied.
 */
using RalbeFen.Droid.Controls.Dashboard;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class IsExpandedChangeMvxTargetBinding : MvxTargetBinding<DiscountSwipeLinearLayout, bool> {
        private bool _isSubscribed;

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWayToSource;

        public IsExpandedChangeMvxTargetBinding(DiscountSwipeLinearLayout target) : base(target) { }

        public override void SubscribeToEvents() {
            Target.IsExpandedChange += HandleIsExpandedChange;
            _isSubscribed = true;
        }

        /// <summary>
        /// Empty: the source never changes the layout's expanded state.
        /// </summary>
        protected override void SetValue(bool value) { }

        protected override void Dispose(bool isDisposing) {
            base.Dispose(isDisposing);

            // Removes the handler only on explicit disposal of a live target that was subscribed.
            if (!isDisposing || Target == null || !_isSubscribed) {
                return;
            }

            Target.IsExpandedChange -= HandleIsExpandedChange;
            _isSubscribed = false;
        }

        /// <summary>
        /// The bool argument is ignored, and IsExpanded is read when the event fires.
        /// </summary>
        private void HandleIsExpandedChange(object sender, bool e) {
            FireValueChanged(Target.IsExpanded);
        }
    }
}
