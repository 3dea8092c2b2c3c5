/*
 * Extends the MvvmCross fragment view with a way to run an action when its view model is set.
 */
using System;
using MvvmCross.Platforms.Android.Views;

namespace RalbeFen.Droid.Views
{
    public interface IMoFragmentView : IMvxFragmentView
    {
        void CallOnViewModelSet(Action onViewModelSetAction);
    }
}
