/*
 * Copies a ViewGroup's direct children into a new list in index order. Nested descendants are left
 * out, and later changes to the group do not affect the list.
 */
using System.Collections.Generic;
using Android.Views;

namespace RalbeFen.Droid.Utils.Extensions
{
    public static class ViewGroupExtensions
    {
        public static IList<View> GetChildrenViews(this ViewGroup viewGroup)
        {
            var views = new List<View>();
            for (var i = 0; i < viewGroup.ChildCount; i++)
            {
                views.Add(viewGroup.GetChildAt(i));
            }
            return views;
        }
    }
}
