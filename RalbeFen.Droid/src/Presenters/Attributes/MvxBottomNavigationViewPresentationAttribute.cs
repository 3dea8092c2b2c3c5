/*
 * Marks a fragment view for display as a bottom-navigation tab, adding the navigation view's id,
 * the tab title and a drawable id to the MvvmCross fragment presentation settings. One constructor
 * takes the navigation view's numeric id. Another takes its resource name and resolves it when the
 * attribute is constructed, through Android globals resolved from the MvvmCross IoC container.
 * That container must therefore be set up before the attribute is read.
 */
using System;
using Android.Widget;
using RalbeFen.Droid.Presenters.Attributes;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Presenters.Attributes;

namespace RalbeFen.Droid.Presenters.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MvxBottomNavigationViewPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public int BottomNavigationResourceId { get; set; }
        /// <summary>
        /// Stays Int32.MinValue when a constructor's default is used, so readers can tell a missing
        /// drawable from a real one.
        /// </summary>
        public int DrawableItemId { get; set; }
        public string Title { get; set; }


        /// <summary>
        /// Leaves both ids at 0 and Title null, so all values must come from property setters.
        /// </summary>
        public MvxBottomNavigationViewPresentationAttribute()
        {
        }

        /// <summary>
        /// Int32.MinValue marks the drawable id as not given; the content id defaults to
        /// android.R.id.content, matching the base attribute's default.
        /// </summary>
        public MvxBottomNavigationViewPresentationAttribute(int bottomNavigationResourceId, string title,
            int drawableItemId = global::System.Int32.MinValue, Type activityHostViewModelType = null,
            int fragmentContentId = global::Android.Resource.Id.Content, bool addToBackStack = false,
            Type fragmentHostViewType = null, bool isCacheableFragment = false, string tag = null)
                : base(activityHostViewModelType: activityHostViewModelType, fragmentContentId: fragmentContentId,
                        addToBackStack: addToBackStack, fragmentHostViewType: fragmentHostViewType, isCacheableFragment: isCacheableFragment, tag: tag)
        {
            BottomNavigationResourceId = bottomNavigationResourceId;
            DrawableItemId = drawableItemId;
            Title = title;
        }

        /// <summary>
        /// This overload passes no fragmentContentId, so the base attribute's default content id
        /// applies.
        /// </summary>
        public MvxBottomNavigationViewPresentationAttribute(string bottomNavigationResourceName, string title,
           int drawableItemId = global::System.Int32.MinValue, Type activityHostViewModelType = null, bool addToBackStack = false,
           Type fragmentHostViewType = null, bool isCacheableFragment = false, string tag = null)
               : base(activityHostViewModelType: activityHostViewModelType, addToBackStack: addToBackStack, fragmentHostViewType: fragmentHostViewType,
                       isCacheableFragment: isCacheableFragment, tag: tag)
        {
            var application = Mvx.IoCProvider.Resolve<IMvxAndroidGlobals>().ApplicationContext;
            // A null or empty name falls back to android.R.id.content. GetIdentifier returns 0
            // when no "id" resource of that name exists in the app package, so a misspelled name
            // yields 0, not the fallback.
            BottomNavigationResourceId = !string.IsNullOrEmpty(bottomNavigationResourceName)
                ? application.Resources.GetIdentifier(bottomNavigationResourceName, "id", application.PackageName)
                : global::Android.Resource.Id.Content;
            DrawableItemId = drawableItemId;
            Title = title;
        }

    }
}
