using Android.OS;
using AndroidX.Fragment.App;
using MvvmCross.Views;

namespace RalbeFen.Droid
{
    /// <summary>
    /// Keeps the fragment views of one activity in MainApplication.ViewList while they exist.
    /// </summary>
    public class ViewListFragmentCallbacks : FragmentManager.FragmentLifecycleCallbacks
    {
        public override void OnFragmentCreated(FragmentManager fm, Fragment f, Bundle savedInstanceState)
        {
            if (f is IMvxView view)
                MainApplication.ViewList.Add(view);
        }

        public override void OnFragmentDestroyed(FragmentManager fm, Fragment f)
        {
            if (f is IMvxView view)
                MainApplication.ViewList.Remove(view);
        }
    }
}
