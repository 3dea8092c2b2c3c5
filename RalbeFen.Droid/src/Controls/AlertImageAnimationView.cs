/*
 * Shows an alert icon either as a one-shot Lottie animation or as a tinted drawable, and both
 * views are inflated from alert_image_animation_control into this LinearLayout. Setting Icon, in
 * code or through the XML icon attribute, calls UpdateContent. For Fail and Success that plays
 * fail.json or succes.json; for any other value it shows a named drawable resource tinted with a
 * theme colour. The two child views are toggled so that only one of them is visible. A null icon
 * leaves the views as the layout inflated them, and Dispose cancels a running animation.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Airbnb.Lottie;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls
{
    public class AlertImageAnimationView : LinearLayout
    {
        /// <summary>
        /// The XML icon attribute is read as an integer and only this value is recognised; any
        /// other value, or an absent attribute (NO_VALUE), leaves Icon null.
        /// </summary>
        private const int SUCCESS_ICON_ATTR_ENUM_VALUE = 0;
        private const int NO_VALUE = int.MinValue;

        private AlertIcon? _icon;

        public AlertIcon? Icon
        {
            get => _icon;
            set
            {
                // Assigning the current value does nothing, so the animation is not restarted.
                if (_icon == value)
                {
                    return;
                }

                _icon = value;
                UpdateContent();
            }
        }

        private readonly ImageView _image;

        private readonly LottieAnimationView _lottieAnimationView;

        public AlertImageAnimationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Inflate(context, Resource.Layout.alert_image_animation_control, this);

            _image = FindViewById<ImageView>(Resource.Id.alert_image);
            _lottieAnimationView = FindViewById<LottieAnimationView>(Resource.Id.alert_lottie_animation_view);
            if (_lottieAnimationView is not null)
            {
                // RepeatCount 0 makes each animation play once.
                _lottieAnimationView.RepeatCount = 0;
            }

            // The typed array must be recycled after reading, which happens once the icon has been
            // read.
            var attributes = context.ObtainStyledAttributes(attrs, Resource.Styleable.AlertImageAnimationView);
            var iconValue = attributes.GetInt(Resource.Styleable.AlertImageAnimationView_icon, NO_VALUE);
            if (iconValue == SUCCESS_ICON_ATTR_ENUM_VALUE)
            {
                Icon = AlertIcon.Success;
            }

            attributes.Recycle();
            // With no icon from XML, UpdateContent returns at once; when the icon was set above,
            // the setter has already applied it, and this applies it again.
            UpdateContent();
        }

        private void UpdateContent()
        {
            if (!_icon.HasValue)
            {
                return;
            }

            // Only Fail and Success are animated; every other value, including Error, Granted or
            // Deposit, goes through SetAlertImage and hides the animation view.
            switch (_icon)
            {
                case AlertIcon.Fail:
                    SetLottieAnimation("fail.json");
                    break;
                case AlertIcon.Success:
                    SetLottieAnimation("succes.json");
                    break;
                default:
                    SetAlertImage();
                    _image.Visibility = ViewStates.Visible;
                    _lottieAnimationView.Visibility = ViewStates.Gone;
                    break;
            }
        }

        private void SetAlertImage()
        {
            // The image name is resolved before the null checks; if Resources or Context is
            // missing, the image is left unchanged.
            var imageId = GetImageId(_icon);
            if (Resources is null || Context is null)
            {
                return;
            }
            // Looks the drawable up by name in this app's package; for Deposit the name is stoper.
            // GetIdentifier returns 0 when no such drawable exists, and the image is then cleared.
            var resourceIdentifier = Resources.GetIdentifier(imageId, "drawable", Context.PackageName);
            if (resourceIdentifier == 0)
            {
                _image.SetImageDrawable(null);
                return;
            }

            var context = _image.Context;
            // The drawable is loaded with the image view's theme so that theme references inside
            // it resolve; a null result keeps the previous image.
            var imageDrawable = context?.Resources?.GetDrawable(resourceIdentifier, context.Theme);
            if (imageDrawable is null)
            {
                return;
            }

            _image.SetImageDrawable(imageDrawable);
            // The colour filter tints the whole drawable with the colour chosen for the same icon.
            _image.SetColorFilter(ConvertAlertTypeToColor(_icon));
        }

        /// <summary>
        /// Maps an icon to a theme colour attribute; null and unlisted values such as Fail fall
        /// through to colorActiveObvious.
        /// </summary>
        private Color ConvertAlertTypeToColor(AlertIcon? alertIcon)
        {
            if(alertIcon.HasValue)
            {
                switch (alertIcon)
                {
                    case AlertIcon.Granted:
                    case AlertIcon.Stopwatch:
                        return Context.GetThemeAttributeColor(Resource.Attribute.colorPrimary);
                    case AlertIcon.Success:
                        return Context.GetThemeAttributeColor(Resource.Attribute.colorSuccess);
                    case AlertIcon.Error:
                        return Context.GetThemeAttributeColor(Resource.Attribute.colorFail);
                    case AlertIcon.ContactPermission:
                    case AlertIcon.Phone:
                    case AlertIcon.Protection:
                    case AlertIcon.WithMail:
                    case AlertIcon.Contract:
                    case AlertIcon.Deposit:
                    case AlertIcon.AlertFullLogin:
                        return Context.GetThemeAttributeColor(Resource.Attribute.colorInactive);
                }
            }

            return Context.GetThemeAttributeColor(Resource.Attribute.colorActiveObvious);
        }

        /// <summary>
        /// Returns a drawable resource name; Granted, Stopwatch, null and any unlisted value such
        /// as Error all give big_info.
        /// </summary>
        private string GetImageId(AlertIcon? alertIcon)
        {
            if(alertIcon.HasValue)
            {
                return alertIcon switch
                {
                    AlertIcon.Granted or AlertIcon.Stopwatch => "big_info",
                    AlertIcon.ContactPermission => "permission_contacts",
                    AlertIcon.Phone => "magic_phone",
                    AlertIcon.Protection => "padlock",
                    AlertIcon.WithMail => "with_mail",
                    AlertIcon.Contract => "contract",
                    AlertIcon.Deposit => "stoper",
                    AlertIcon.AlertFullLogin => "alert_full_login",
                    _ => "big_info"
                };
            }
            return "big_info";
        }

        /// <summary>
        /// Hides the static image before showing and playing the animation, so the two views are
        /// not visible together.
        /// </summary>
        private void SetLottieAnimation(string jsonFile)
        {
            _image.Visibility = ViewStates.Gone;
            _lottieAnimationView.Visibility = ViewStates.Visible;
            _lottieAnimationView.SetAnimation(jsonFile);
            _lottieAnimationView.PlayAnimation();
        }

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose touches the animation view, and only a running animation is
            // cancelled.
            if (disposing && _lottieAnimationView.IsAnimating)
            {
                _lottieAnimationView.CancelAnimation();
            }

            base.Dispose(disposing);
        }
    }
}
