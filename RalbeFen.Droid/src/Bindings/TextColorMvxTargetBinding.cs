/*
 * One-way binding that applies a bound Color to a TextView with SetTextColor, replacing any color
 * state list the view had.
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class TextColorMvxTargetBinding : MvxTargetBinding<TextView, Color> {
        public TextColorMvxTargetBinding(TextView textView) : base(textView) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(Color value) {
            Target.SetTextColor(value);
        }
    }
}
