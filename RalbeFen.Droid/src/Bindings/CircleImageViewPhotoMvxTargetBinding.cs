/*
 * Binds a string URI to a CircleImageView one way. A non-empty string is parsed with Uri.Parse and
 * loaded with SetImageURI. A null or empty string clears the bitmap and sets the view to Gone, so
 * it also stops taking layout space.
 */
using Android.Graphics;
using Android.Net;
using Uri = Android.Net.Uri;
using Android.Views;
using Refractored.Controls;

using MvvmCross.Binding;
using MvvmCross.Binding.Bindings.Target;

namespace RalbeFen.Droid.Bindings {
    public class CircleImageViewPhotoMvxTargetBinding : MvxTargetBinding<CircleImageView, string> {
        public CircleImageViewPhotoMvxTargetBinding(CircleImageView target) : base(target) { }

        public override MvxBindingMode DefaultMode => MvxBindingMode.OneWay;

        protected override void SetValue(string value) {
            if (string.IsNullOrEmpty(value)) {
                Target.SetImageBitmap(null);
                Target.Visibility = ViewStates.Gone;
            } else {
                Target.SetImageURI(Uri.Parse(value));
                Target.Visibility = ViewStates.Visible;
            }
        }
    }
}
