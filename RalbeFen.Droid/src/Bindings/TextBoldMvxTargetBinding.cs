/*
 * Sets a TextView bold for true and normal for false. Passing a null typeface makes Android use
 * its default family in that style.
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class TextBoldMvxTargetBinding : MvxTargetBinding<TextView, bool> {
        public TextBoldMvxTargetBinding(TextView textView) : base(textView) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(bool value) {
            Target.SetTypeface(null, value ? TypefaceStyle.Bold : TypefaceStyle.Normal);
        }
    }
}
