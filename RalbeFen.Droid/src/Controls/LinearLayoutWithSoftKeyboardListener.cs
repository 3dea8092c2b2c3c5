/*
 * Reports soft keyboard show and hide to SoftKeyboardListener by comparing the root view's height
 * with the bottom of the visible window frame on every measure pass. The listener is called only
 * when the computed state flips, and the call is posted to run after the current pass.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using Android.Widget;
using RalbeFen.Droid.Utils.Listeners;

namespace RalbeFen.Droid.Controls;

public class LinearLayoutWithSoftKeyboardListener : LinearLayout
{
    /// <summary>
    /// The keyboard counts as open when the gap exceeds 15% of the root height: with a 2000px root
    /// and a visible frame ending at 1300px, the 700px gap exceeds 300px, while a 50px gap does
    /// not.
    /// </summary>
    private const float MIN_OFFSET_RATIO_TO_CONSIDER_KEYBOARD_OPEN = 0.15f;
    
    /// <summary>
    /// Starts false, so a first measure with the keyboard closed raises nothing.
    /// </summary>
    private bool _wasKeyboardVisibleBefore;
    public ISoftKeyboardListener? SoftKeyboardListener { get; set; }
 
    public LinearLayoutWithSoftKeyboardListener(Context? context, IAttributeSet? attrs) : base(context, attrs)
    {
    }
    
    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
        base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        CheckKeyboardState();
    }

    private void CheckKeyboardState()
    {
        bool currentState = IsKeyboardVisible();
        if (currentState == _wasKeyboardVisibleBefore)
        {
            return;
        }
        
        _wasKeyboardVisibleBefore = currentState;
        // Posting defers the listener until after measuring, so a listener that changes layout
        // does not do so mid-measure.
        Post(() =>
        {
            if (currentState)
            {
                SoftKeyboardListener?.OnShown();
            }
            else
            {
                SoftKeyboardListener?.OnHidden();
            }
        });
    }

    private bool IsKeyboardVisible()
    {
        if (RootView == null)
        {
            return false;
        }
        
        Rect windowVisibleDisplayRect = new();
        RootView.GetWindowVisibleDisplayFrame(windowVisibleDisplayRect);
        var visibleHeight = RootView.Height;
        if (visibleHeight == 0)
        {
            return false;
        }
        
        var diffHeight = visibleHeight - windowVisibleDisplayRect.Bottom;
        return diffHeight > visibleHeight * MIN_OFFSET_RATIO_TO_CONSIDER_KEYBOARD_OPEN;
    }
}
