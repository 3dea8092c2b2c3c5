/*
 * A tab page container that switches between content, an empty state (built in or supplied as a
 * custom child), an error block and a progress state. XML children with the content or
 * custom-empty-state id are moved into the inner content layout and tracked. EmptyStateVisibility
 * decides whether the content or the empty state shows, and IsErrorVisible overrides both while it
 * is on. IsProgressVisible hides or shows the whole content layout and leaves the error block
 * alone.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using RalbeFen.Core.Resources;
using RalbeFen.Droid.Utils;
using MvvmCross.Commands;
using Button = Android.Widget.Button;

namespace RalbeFen.Droid.Controls.Layouts
{
    public class MoTabPageLayout : LinearLayout
    {
        private readonly LinearLayout _contentLayout;
        private readonly EmptyStateBackgroundView _emptyState;
        private readonly LinearLayout _errorLayout;
        private readonly EmptyStateBackgroundView _errorTextsLayout;
        private readonly Button _errorButton;

        private View _customEmptyState;
        private View _tabPageContent;
        /// <summary>
        /// Starts at ViewStates.Visible, the enum's zero value, so the empty state shows and the
        /// content is hidden until this is set to Gone.
        /// </summary>
        private ViewStates _emptyStateVisibility;

        public string EmptyStateHeader
        {
            // A write-only pass-through to the built-in empty state view.
            set => _emptyState.HeaderValue = value;
        }

        public string EmptyStateDescription
        {
            set => _emptyState.TextValue = value;
        }

        public ViewStates EmptyStateVisibility
        {
            get => _emptyStateVisibility;
            set
            {
                if (value == _emptyStateVisibility)
                {
                    return;
                }

                _emptyStateVisibility = value;
                // For example, setting Gone makes the content Visible and the empty state Gone.
                SetTabPageContentVisibility(_emptyStateVisibility);
            }
        }

        public bool IsErrorVisible
        {
            // Turning the error off hides the error block and restores content and empty states
            // from the current EmptyStateVisibility.
            set
            {
                _errorLayout.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
                
                if (!value)
                {
                    SetTabPageContentVisibility(_emptyStateVisibility);
                    return;
                }

                // While the error is on, the content and both kinds of empty state are hidden.
                if (_tabPageContent != null)
                {
                    _tabPageContent.Visibility = ViewStates.Gone;
                }

                _emptyState.Visibility = ViewStates.Gone;

                if (_customEmptyState != null)
                {
                    _customEmptyState.Visibility = ViewStates.Gone;
                }
            }
        }
        
        public string ErrorHeader
        {
            set => _errorTextsLayout.HeaderValue = value;
        }
        
        public string ErrorMessage
        {
            set => _errorTextsLayout.TextValue = value;
        }

        public MvxAsyncCommand ErrorButtonCommand
        {
            set
            {
                // Each assignment adds a new click handler that captures that command, and earlier
                // handlers stay attached.
                _errorButton.Click += (_, _) =>
                {
                    PreventMultiClickHelper.CreatePreventMultiClickCommand(value, _errorButton)?.Execute();
                };
            }
        }
        
        public bool IsErrorButtonVisible
        {
            set => _errorButton.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
        }
        
        public bool IsProgressVisible
        {
            // Progress only toggles the content layout; the error layout is not touched.
            set => _contentLayout.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
        }
        
        public MoTabPageLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.TabPageLayout);

            // The image name is read before the typed array is recycled at the end.
            var imageName = typedArray.GetString(Resource.Styleable.TabPageLayout_emptyStateImageName);

            // The views inflated here pass through AddView and take its default branch unless
            // their ids match the two tracked ones.
            Inflate(context, Resource.Layout.tab_page_layout, this);

            _contentLayout = FindViewById<LinearLayout>(Resource.Id.lneContent);
            _emptyState = FindViewById<EmptyStateBackgroundView>(Resource.Id.vwiEmptyState);
            _errorLayout = FindViewById<LinearLayout>(Resource.Id.lyoEmptyState);;
            _errorTextsLayout = FindViewById<EmptyStateBackgroundView>(Resource.Id.vwiEmptyStateItems);;
            _errorButton = FindViewById<Button>(Resource.Id.btnChange);
            
            _emptyState.ImageName = imageName;
            if (_errorButton != null)
            {
                _errorButton.Text = Wording.REFRESH;
            }

            typedArray.Recycle();
        }

        public override void AddView(View child, int index, ViewGroup.LayoutParams @params)
        {
            switch (child.Id)
            {
                // A custom empty state replaces the built-in one. The built-in view is hidden, and
                // later visibility updates go to the custom view instead.
                case Resource.Id.lneCustomEmptyStateContent:
                    _contentLayout?.AddView(child, @params);
                    _emptyState.Visibility = ViewStates.Gone;
                    _customEmptyState = child;
                    SetTabPageContentVisibility(EmptyStateVisibility);
                    break;
                case Resource.Id.lneTabPageContent:
                    _contentLayout?.AddView(child, @params);
                    _tabPageContent = child;
                    // Applies the current state straight away, so content added while the empty
                    // state is still Visible starts hidden.
                    SetTabPageContentVisibility(EmptyStateVisibility);
                    break;
                default:
                    base.AddView(child, index, @params);
                    break;
            }
        }

        private void SetTabPageContentVisibility(ViewStates emptyStateVisibility)
        {
            if (_tabPageContent != null)
            {
                // Content is shown only when the empty state is Gone. Visible or Invisible both
                // hide the content with Gone.
                _tabPageContent.Visibility = emptyStateVisibility == ViewStates.Gone ? ViewStates.Visible : ViewStates.Gone;
            }

            // The custom empty state, when present, takes the visibility and the built-in view is
            // left as it is.
            if (_customEmptyState != null)
            {
                _customEmptyState.Visibility = emptyStateVisibility;
            }
            else
            {
                _emptyState.Visibility = emptyStateVisibility;
            }
        }
    }
}
