/*
 * Writes value.ToString() into a TextView's text one way, then calls RequestLayout so the view is
 * measured again for the new text.
 */
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class RefreshableTextMvxTargetBinding : MvxConvertingTargetBinding<TextView, object> {
        public RefreshableTextMvxTargetBinding(TextView textView) : base(textView) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;
        
        protected override void SetValueImpl(TextView target, object value) {
            target.Text = value.ToString();
            target.RequestLayout();
        }
    }
}
