/*
 * One-way binding that treats the bound int as a drawable resource ID and sets it as the View's
 * background. Android treats 0 as removing the background.
 */
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class ViewBackgroundResourceMvxTargetBinding : MvxTargetBinding<View, int> {
        public ViewBackgroundResourceMvxTargetBinding(View target) : base(target) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(int value) {
            Target.SetBackgroundResource(value);
        }
    }
}
