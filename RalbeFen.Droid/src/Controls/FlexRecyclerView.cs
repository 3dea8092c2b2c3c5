/*
 * MvxRecyclerView whose items are placed by a FlexboxLayoutManager in rows packed from the start
 * edge, instead of in a single linear list.
 */
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using MvvmCross.DroidX.RecyclerView;
using Com.Google.Android.Flexbox;

namespace RalbeFen.Droid.Controls;

public class FlexRecyclerView : MvxRecyclerView
{
    public FlexRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        var manager = new FlexboxLayoutManager(context)
        {
            FlexDirection = FlexDirection.Row, JustifyContent = JustifyContent.FlexStart
        };

        SetLayoutManager(manager);
    }
}
