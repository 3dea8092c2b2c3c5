/*
 * Pushes InternalWebView.IsArrowShown to the view model each time IsArrowShownChange fires. The
 * binding is OneWayToSource, and values coming from the view model are ignored.
 */
using RalbeFen.Droid.Views.InternalWeb;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class IsArrowShownMvxTargetBinding : MvxTargetBinding<InternalWebView, bool> {
        private bool _isSubscribed;

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWayToSource;

        public IsArrowShownMvxTargetBinding(InternalWebView target) : base(target) { }

        public override void SubscribeToEvents() {
            Target.IsArrowShownChange += HandleIsArrowShown;
            _isSubscribed = true;
        }

        /// <summary>
        /// Empty: source values never change the web view.
        /// </summary>
        protected override void SetValue(bool value) { }

        protected override void Dispose(bool isDisposing) {
            base.Dispose(isDisposing);

            // Removes the handler only on explicit disposal of a live target that was subscribed.
            if (!isDisposing || Target == null || !_isSubscribed) {
                return;
            }

            Target.IsArrowShownChange -= HandleIsArrowShown;
            _isSubscribed = false;
        }

        /// <summary>
        /// The event's bool is not used; the property is read at the moment the event fires.
        /// </summary>
        private void HandleIsArrowShown(object sender, bool e) {
            FireValueChanged(Target.IsArrowShown);
        }
    }
}
