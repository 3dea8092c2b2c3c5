/*
 * Connects an ICommand to a view's Click event, one way from view model to view. The constructor
 * subscribes weakly to Click. Each SetValueImpl swaps the command and its weak CanExecuteChanged
 * subscription, then copies CanExecute(null) into View.Enabled. A click runs the command only when
 * it can execute and ShouldExecuteImmediately allows it; otherwise the click does nothing.
 */
using System;
using System.Windows.Input;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using RalbeFen.Droid.Utils;
using MvvmCross.Binding;
using MvvmCross.Platforms.Android.Binding.Target;
using MvvmCross.WeakSubscription;
using SwitchCompat = AndroidX.AppCompat.Widget.SwitchCompat;

namespace RalbeFen.Droid.Bindings {
    public class ClickViewMvxTargetBinding : MvxAndroidTargetBinding {
        /// <summary>
        /// Created once in the constructor, so every command set later is subscribed with the same
        /// delegate.
        /// </summary>
        private readonly EventHandler<EventArgs> _canExecuteEventHandler;
        
        private ICommand _command;
        private IDisposable _clickSubscription;
        private IDisposable _canExecuteSubscription;

        private View View => (View) Target;

        /// <summary>
        /// Three cases allow running the command. The first is a MvxWrappingCommand on a TextView
        /// that is not a Button. The second is a view with a SwitchCompat anywhere among its
        /// descendants. Otherwise the result comes from PreventMultiClickHelper for this view, so a
        /// plain Button always falls through to the helper.
        /// </summary>
        private bool ShouldExecuteImmediately {
            get {
                if (_command is MvvmCross.Binding.ValueConverters.MvxWrappingCommand && View is TextView and not Button) {
                    return true;
                }

                if (HasSwitchChild(View)) {
                    return true;
                }

                return PreventMultiClickHelper.IsFirstClickInMinTimeBetweenActions(View);
            }
        }

        public ClickViewMvxTargetBinding(View view) : base(view) {
            _canExecuteEventHandler = OnCanExecuteChanged;
            _clickSubscription = view.WeakSubscribe<View>(nameof(View.Click), ViewOnClick);
        }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        public override Type TargetValueType => typeof(ICommand);

        /// <summary>
        /// Subscriptions are released only on explicit disposal and then nulled, so a second
        /// Dispose call finds nothing left to dispose.
        /// </summary>
        protected override void Dispose(bool isDisposing) {
            if (isDisposing) {
                _clickSubscription?.Dispose();
                _clickSubscription = null;
                _canExecuteSubscription?.Dispose();
                _canExecuteSubscription = null;
            }

            base.Dispose(isDisposing);
        }

        protected override void SetValueImpl(object target, object value) {
            // The old command's CanExecuteChanged must stop updating the view before the new
            // command is stored.
            _canExecuteSubscription?.Dispose();

            // A value that is not an ICommand leaves _command null, which disables the view.
            _command = value as ICommand;
            _canExecuteSubscription = _command?.WeakSubscribe(_canExecuteEventHandler);
            RefreshEnabledState();
        }

        private void ViewOnClick(object sender, EventArgs args) {
            if (_command == null || !_command.CanExecute(null)) {
                return;
            }

            if (ShouldExecuteImmediately) {
                _command.Execute(null);
                return;
            }
        }

        private void RefreshEnabledState() {
            var view = (View) Target;
            if (view == null) {
                return;
            }

            var value = _command?.CanExecute(null) == true;
            view.Enabled = value;
        }

        private void OnCanExecuteChanged(object sender, EventArgs e) {
            RefreshEnabledState();
        }
        
        /// <summary>
        /// Searches descendants depth first. The view passed in is never tested itself, so a
        /// SwitchCompat bound directly returns false.
        /// </summary>
        private static bool HasSwitchChild(View? view) {
            if (view is not ViewGroup viewGroup) {
                return false;
            }

            for (var i = 0; i < viewGroup.ChildCount; i++) {
                var child = viewGroup.GetChildAt(i);
                if (child is SwitchCompat || HasSwitchChild(child)) {
                    return true;
                }
            }

            return false;
        }
    }
}
