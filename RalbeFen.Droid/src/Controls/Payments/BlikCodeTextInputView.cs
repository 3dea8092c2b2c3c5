/*
 * Shows an authorization code as six single-character cells inflated from a layout, one character
 * per cell. Setting AuthorizationCode pushes each character into a BlikSingleCharView through Text
 * and marks cells through IsActive, so the cells only mirror state kept here. Cells already filled
 * and the next empty cell are active; the rest are not.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace RalbeFen.Droid.Controls.Payments
{
    public class BlikCodeTextInputView : LinearLayout
    {
        /// <summary>
        /// Holds the six cells in on-screen order, so index i shows character i of the code; stays
        /// null if inflation returns null.
        /// </summary>
        readonly List<BlikSingleCharView> _authorizationCharacters;

        string _authorizationCode;

        public string AuthorizationCode
        {
            get => _authorizationCode;
            set
            {
                // An equal value skips refreshing all six cells.
                if (_authorizationCode == value)
                {
                    return;
                }

                _authorizationCode = value;
                UpdateAuthorizationCode();
            }
        }

        public BlikCodeTextInputView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var rootView = Inflate(context, Resource.Layout.vw_blik_code_text_input_view, this);

            if (rootView is null)
            {
                return;
            }

            // The order of entries here decides which character lands in which cell.
            _authorizationCharacters = new List<BlikSingleCharView>
            {
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char1),
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char2),
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char3),
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char4),
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char5),
                rootView.FindViewById<BlikSingleCharView>(Resource.Id.view_blik_code_text_input_view_single_char6)
            };

            // Runs once with no code set, so the view starts with only the first cell active.
            UpdateAuthorizationCode();
        }

        void UpdateAuthorizationCode()
        {
            // A null or empty code clears every cell and activates only cell 0, marking where the
            // first character will go.
            if (string.IsNullOrEmpty(_authorizationCode))
            {
                for (var i = 0; i < _authorizationCharacters.Count; i++)
                {
                    _authorizationCharacters[i].Text = string.Empty;
                    _authorizationCharacters[i].IsActive = i == 0;
                }
                return;
            }

            // Example: code "123" gives cells 0 to 2 their digits and active state, cell 3 empty
            // but active as the next slot, and cells 4 and 5 empty and inactive; characters past
            // the sixth are never shown.
            for (var i = 0; i < _authorizationCharacters.Count; i++)
            {
                if (i >= _authorizationCode.Length)
                {
                    _authorizationCharacters[i].Text = string.Empty;
                    _authorizationCharacters[i].IsActive = i == _authorizationCode.Length;
                }
                else
                {
                    _authorizationCharacters[i].Text = _authorizationCode[i].ToString();
                    _authorizationCharacters[i].IsActive = true;
                }
            }
        }
    }
}
