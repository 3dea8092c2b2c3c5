/*
 * One-way binding that tints an ImageView with a bound Color through SetColorFilter, which uses
 * the SrcAtop blend mode for a plain color.
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class TintColorMvxTargetBinding : MvxTargetBinding<ImageView, Color> {
        public TintColorMvxTargetBinding(ImageView target) : base(target) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(Color value) {
            Target.SetColorFilter(value);
        }
    }
}
