/*
 * Base for toolbars that own a title text view and left and right side panels whose ids the
 * subclass supplies. Title alignment switches the title between centered with stored margins and
 * left-aligned between the side panels, so subclasses must set the centered margins before the
 * first UpdateTitleAlign call. It also holds the left and right commands that subclasses bind to
 * their buttons.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;

namespace RalbeFen.Droid.Controls.Toolbar;

public abstract class MoToolbar : global::AndroidX.AppCompat.Widget.Toolbar
{
    bool _isTitleLeftAlign;

    protected abstract TextView TitleTextView { get; }

    protected abstract int RightSideElementId { get; }

    protected abstract int LeftSideElementId { get; }

    internal abstract void SetGoBackAction(Func<Task> goBackAction);
    protected int CenteredTitleLeftMarginInPx { get; set; }

    protected int CenteredTitleRightMarginInPx { get; set; }
    
    public MvvmCross.Commands.IMvxCommand ToolbarLeftCommand { get; set; }

    public MvvmCross.Commands.IMvxCommand ToolbarRightCommand { get; set; }

    public bool IsTitleLeftAlign
    {
        get => _isTitleLeftAlign;
        set
        {
            // Alignment is reapplied on every set, even when the value is unchanged.
            _isTitleLeftAlign = value;
            UpdateTitleAlign(IsTitleLeftAlign);
        }
    }

    public string ToolbarTitle
    {
        get => TitleTextView?.Text;
        set
        {
            // Skipped before the subclass provides a title view or when the text is unchanged; an
            // empty title hides the view.
            if (TitleTextView is null || TitleTextView.Text == value)
            {
                return;
            }

            TitleTextView.Text = value;
            TitleTextView.Visibility = string.IsNullOrEmpty(value) ? ViewStates.Gone : ViewStates.Visible;
        }
    }

    protected MoToolbar(Context context, IAttributeSet attrs) : base(context, attrs)
    {
    }
    
    /// <summary>
    /// Returning true forces left alignment whatever IsTitleLeftAlign says.
    /// </summary>
    protected virtual bool ForceTitleAlignLeft() => false;

    protected void UpdateTitleAlign(bool alignLeft)
    {
        var shouldAlignLeft = alignLeft || ForceTitleAlignLeft();
        TitleTextView.Gravity = shouldAlignLeft ? GravityFlags.Left : GravityFlags.CenterHorizontal;
        UpdateTitleToSidePanelsConnection(shouldAlignLeft);
    }

    void UpdateTitleToSidePanelsConnection(bool attachToSidePanels)
    {
        // Only RelativeLayout parameters carry these rules; any other type leaves the title as it
        // is.
        if (TitleTextView.LayoutParameters is not RelativeLayout.LayoutParams layoutParams)
        {
            return;
        }

        if (attachToSidePanels)
        {
            // Placing the title after the left panel and before the right one keeps it between
            // them; margins are zeroed because the panels define the gap.
            layoutParams.AddRule(LayoutRules.StartOf, RightSideElementId);
            layoutParams.AddRule(LayoutRules.EndOf, LeftSideElementId);
            layoutParams.RightMargin = 0;
            layoutParams.LeftMargin = 0;
            return;
        }

        // Centered mode drops both rules so the title spans the parent, then restores the captured
        // margins.
        layoutParams.RemoveRule(LayoutRules.StartOf);
        layoutParams.RemoveRule(LayoutRules.EndOf);
        layoutParams.RightMargin = CenteredTitleRightMarginInPx;
        layoutParams.LeftMargin = CenteredTitleLeftMarginInPx;
    }
}
