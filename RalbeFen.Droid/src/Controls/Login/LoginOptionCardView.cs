/*
 * Shows one login option as a card whose title and icon follow the current LoginType. After
 * inflation the constructor looks up the state view, title and icon. It also hooks the card's
 * click so that SelectCommand runs with the current type, built through PreventMultiClickHelper.
 * Setting CurrentType refreshes the title and icon, and IsSelected reads and writes the state
 * view's IsActive flag, so selection is kept in the child view and not in this class.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CardView.Widget;
using AndroidX.Core.Content;
using AndroidX.ConstraintLayout.Widget;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Resources;
using RalbeFen.Droid.Utils;
using MvvmCross.Commands;

namespace RalbeFen.Droid.Controls.Login
{
    public class LoginOptionCardView : ConstraintLayout
    {
        private readonly StateView _state;
        private readonly TextView _titleTextView;
        private readonly ImageView _iconView;

        private LoginType _currentType;

        /// <summary>
        /// Has no backing field, so its value is whatever the StateView holds at that moment.
        /// </summary>
        public bool IsSelected
        {
            get => _state.IsActive;
            set => _state.IsActive = value;
        }

        public LoginType CurrentType
        {
            get => _currentType;
            set
            {
                // Assigns the value and refreshes on every set, even when the type does not
                // change.
                _currentType = value;
                UpdateControls();
            }
        }

        /// <summary>
        /// Read when the card is clicked, not when the view is built, so it can be bound after
        /// construction.
        /// </summary>
        public IMvxCommand<LoginType> SelectCommand { get; set; }

        public LoginOptionCardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Must run first: every FindViewById below depends on the inflated layout being
            // attached to this view.
            Inflate(context, Resource.Layout.view_login_option_card, this);

            var loginCardView = FindViewById<CardView>(Resource.Id.login_option_card_view);
            if (loginCardView != null)
            {
                loginCardView.Click += (_ ,_) =>
                {
                    // SelectCommand and CurrentType are read when the click fires. If the helper
                    // returns null, the click does nothing.
                    PreventMultiClickHelper.CreatePreventMultiClickCommand(SelectCommand, loginCardView, CurrentType)?.Execute();
                };
            }
            // UpdateControls writes to these children, so CurrentType should only be set after
            // construction.
            _state = FindViewById<StateView>(Resource.Id.login_option_state);
            _titleTextView = FindViewById<TextView>(Resource.Id.login_option_type_text_view);
            _iconView = FindViewById<ImageView>(Resource.Id.login_option_icon_image_view);
        }

        private void UpdateControls()
        {
            // Types other than LOGIN_PASSWORD and AUTO leave the title and icon unchanged.
            switch (_currentType)
            {
                case LoginType.LOGIN_PASSWORD:
                    _titleTextView.Text = Wording.PAGE_LOGIN_TYPE_FULL_LOGIN_HEADER;
                    _iconView.SetImageResource(Resource.Drawable.ic_login_options_full_login_24dp);
                    break;

                case LoginType.AUTO:
                    _titleTextView.Text = Wording.PAGE_LOGIN_TYPE_QUICK_LOGIN_HEADER;
                    _iconView.SetImageResource(Resource.Drawable.ic_login_options_quick_login_24dp);
                    break;
            }
        }
    }
}
