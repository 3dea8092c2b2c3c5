/*
 * A toolbar that inflates dashboard_toolbar into itself and finds its title, message counter, left
 * panel and change-account button. It then reads the left_element styled attribute to choose which
 * left control to show. The message count is set here, while the account count and initials are
 * forwarded to ChangeAccountButtonLayout. Clicks on the left panel and the account button run
 * ToolbarLeftCommand and ToolbarRightCommand, each wrapped by PreventMultiClickHelper. The
 * constructor has to find the views before it processes attributes and wires events, because both
 * of those steps use the view fields.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Google.Android.Material.Tabs;
using RalbeFen.Droid.Utils;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;

namespace RalbeFen.Droid.Controls.Toolbar
{
    public class MoDashboardToolbar : MoToolbar
    {
        /// <summary>
        /// Default used when left_element is absent; it matches no case in SetLeftSideVisibility,
        /// so neither left control is switched on.
        /// </summary>
        const int NO_VALUE = int.MinValue;

        /// <summary>
        /// Values of the left_element attribute: 0 shows the return arrow and 1 shows the messages
        /// section.
        /// </summary>
        const int LEFT_ELEMENT_RETURN = 0;
        const int LEFT_ELEMENT_MESSAGES = 1;

        readonly ChangeAccountButtonLayout _rightChangeAccountLinearLayout;
        readonly TextView _titleTextView;
        readonly TextView _messageCounterTextView;
        readonly LinearLayout _leftSidePanel;
        readonly ImageView _returnImageView;
        readonly RelativeLayout _messagesLayout;

        private int _messageCounter;

        /// <summary>
        /// These overrides give the base MoToolbar the title view and the ids of the side elements
        /// from this layout.
        /// </summary>
        protected override TextView TitleTextView => _titleTextView;

        protected override int RightSideElementId => Resource.Id.change_account_button;

        protected override int LeftSideElementId => Resource.Id.left_section;

        public int MessageCounter
        {
            get => _messageCounter;
            set
            {
                if (_messageCounter == value)
                {
                    return;
                }

                // Only a changed value reaches this point, and it refreshes both the counter text
                // and its visibility.
                _messageCounter = value;
                SetMessageButtonCounterVisibility();
            }
        }

        /// <summary>
        /// Write-only; if the layout had no change_account_button, the value is dropped silently.
        /// </summary>
        public int AccountsCount
        {
            set
            {
                if (_rightChangeAccountLinearLayout != null)
                {
                    _rightChangeAccountLinearLayout.AccountsCount = value;
                }
            }
        }

        public string UserInitials
        {
            set
            {
                if (_rightChangeAccountLinearLayout == null)
                {
                    return;
                }
                _rightChangeAccountLinearLayout.UserInitials = value;
            }
        }

        public MoDashboardToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Inflating with this as the root is what lets the FindViewById calls below find the
            // children.
            _ = Inflate(context, Resource.Layout.dashboard_toolbar, this);

            _rightChangeAccountLinearLayout = FindViewById<ChangeAccountButtonLayout>(Resource.Id.change_account_button);
            _messageCounterTextView = FindViewById<TextView>(Resource.Id.messagesCounter);
            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _leftSidePanel = FindViewById<LinearLayout>(Resource.Id.left_section);
            _messagesLayout = FindViewById<RelativeLayout>(Resource.Id.messages_layout);
            _returnImageView = FindViewById<ImageView>(Resource.Id.go_back_linksafe);

            ObtainAndProcessStyledAttributes(context, attrs);
            // Runs after ObtainAndProcessStyledAttributes, so the centered-title margins have
            // already been recorded.
            UpdateTitleAlign(IsTitleLeftAlign);
            AddEvents();
        }

        internal override void SetGoBackAction(Func<Task> goBackAction)
        {
            // The go-back action is used only when no left command exists yet, so an earlier
            // ToolbarLeftCommand takes precedence; the returned task is started and not awaited.
            if (ToolbarLeftCommand == null)
            {
                ToolbarLeftCommand = new MvxCommand(() =>
                {
                    _ = goBackAction();
                });
            }
        }

        private void ObtainAndProcessStyledAttributes(Context context, IAttributeSet attrs)
        {
            Android.Content.Res.TypedArray attributeArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoDashboardToolbar);

            // Margins are captured only when the title sits in a RelativeLayout; otherwise the
            // centered margins keep their previous values.
            if (_titleTextView.LayoutParameters is RelativeLayout.LayoutParams layoutParams)
            {
                CenteredTitleRightMarginInPx = layoutParams.RightMargin;
                CenteredTitleLeftMarginInPx = layoutParams.LeftMargin;
            }

            int leftElement = attributeArray.GetInt(Resource.Styleable.MoDashboardToolbar_left_element, NO_VALUE);

            SetLeftSideVisibility(leftElement);

            // A TypedArray has to be recycled once its values have been read.
            attributeArray.Recycle();
        }

        private void SetMessageButtonCounterVisibility()
        {
            // The text is updated even for zero, but the counter is hidden (Gone) for any value of
            // 0 or below.
            _messageCounterTextView.Text = MessageCounter.ToString();
            _messageCounterTextView.Visibility = MessageCounter > 0 ? ViewStates.Visible : ViewStates.Gone;
        }

        private void SetLeftSideVisibility(int leftElementAttrValue)
        {
            // This only ever makes views visible, so any control not selected keeps the visibility
            // set in the layout XML.
            switch (leftElementAttrValue)
            {
                case LEFT_ELEMENT_RETURN:
                    _returnImageView.Visibility = ViewStates.Visible;
                    break;
                case LEFT_ELEMENT_MESSAGES:
                    _messagesLayout.Visibility = ViewStates.Visible;
                    break;
            }

            // The panel is hidden only when both children are Gone; for example, NO_VALUE with
            // both children Gone in the XML hides the whole left side.
            _leftSidePanel.Visibility = _returnImageView.Visibility == ViewStates.Gone && _messagesLayout.Visibility == ViewStates.Gone ? ViewStates.Gone : ViewStates.Visible;
        }

        private void AddEvents()
        {
            // A new wrapped command is built on every click, and the null-conditional means
            // nothing runs when the helper returns null.
            _leftSidePanel.Click += (_, _) => PreventMultiClickHelper.CreatePreventMultiClickCommand(ToolbarLeftCommand, _leftSidePanel)?.Execute();
            _rightChangeAccountLinearLayout.Click += (_, _) => PreventMultiClickHelper.CreatePreventMultiClickCommand(ToolbarRightCommand, _rightChangeAccountLinearLayout)?.Execute();
        }
    }
}
