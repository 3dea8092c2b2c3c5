/*
 * A LinearLayout that inflates the change_account_button layout into itself and shows an account
 * count in one of the inflated children. Setting AccountsCount or UserInitials to a different
 * value re-runs UpdateLayout, and setting the same value again does nothing.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace RalbeFen.Droid.Controls.Toolbar
{
    public sealed class ChangeAccountButtonLayout : LinearLayout
    {
        /// <summary>
        /// Id of the count text view inside the inflated layout, so looking it up returns null
        /// until InflateViewForStyle has run.
        /// </summary>
        const int ACCOUNT_COUNT_TEXT_VIEW_ID = Resource.Id.rightButtonTextView;

        private string _userInitials;
        private int? _accountsCount;

        public int? AccountsCount
        {
            get => _accountsCount;
            set
            {
                if (_accountsCount == value)
                {
                    return;
                }

                _accountsCount = value;
                UpdateLayout();
            }
        }

        public string UserInitials
        {
            get => _userInitials;
            set
            {
                if (_userInitials == value)
                {
                    return;
                }

                _userInitials = value;
                UpdateLayout();
            }
        }

        public ChangeAccountButtonLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InflateViewForStyle();
        }

        private void UpdateLayout()
        {
            TextView accountsCountTextView = FindViewById<TextView>(ACCOUNT_COUNT_TEXT_VIEW_ID);

            if (accountsCountTextView != null)
            {
                // A null count is shown as "0"; for example, 3 becomes "3".
                accountsCountTextView.Text = AccountsCount?.ToString() ?? 0.ToString();
            }
            // The control also makes itself visible on every update.
            this.Visibility = ViewStates.Visible;
        }

        private void InflateViewForStyle()
        {
            // Existing children are cleared first, so inflating again replaces the layout instead
            // of adding a second copy.
            this.RemoveAllViews();
            View.Inflate(this.Context, Resource.Layout.change_account_button, this);

            UpdateLayout();
        }
    }
}
