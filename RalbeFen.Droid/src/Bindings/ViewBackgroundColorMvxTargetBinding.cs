/*
 * One-way binding that passes a bound Color to View.SetBackgroundColor each time the source value
 * changes, giving the view a flat background color.
 */
using Android.Graphics;
using Android.Views;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class ViewBackgroundColorMvxTargetBinding : MvxTargetBinding<View, Color> {
        public ViewBackgroundColorMvxTargetBinding(View target) : base(target) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(Color value) {
            Target.SetBackgroundColor(value);
        }
    }
}
