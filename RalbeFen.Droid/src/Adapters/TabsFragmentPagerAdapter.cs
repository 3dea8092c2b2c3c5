/*
 * Feeds a fixed set of fragments to a ViewPager2: the constructor stores them, ItemCount is the
 * array length, and CreateFragment hands back the stored instance at the requested position.
 */
using System.Collections.Generic;
using System.Linq;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using AndroidX.ViewPager2.Adapter;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RalbeFen.Droid.Adapters
{
    public class TabsFragmentPagerAdapter : FragmentStateAdapter
    {
        private readonly Fragment[] _fragments;

        public override int ItemCount => _fragments.Length;

        public TabsFragmentPagerAdapter(FragmentManager fragmentManager, Lifecycle lifecycle,
            Fragment[] fragments) : base(fragmentManager, lifecycle)
        {
            _fragments = fragments;
        }

        public TabsFragmentPagerAdapter(FragmentManager fragmentManager, Lifecycle lifecycle,
            IEnumerable<MvxFragment> mvxFragments) : base(fragmentManager, lifecycle)
        {
            var fragmentsList = mvxFragments.ToList();
            // Each MvxFragment is cast to Fragment in enumeration order, so tab positions follow
            // the order of the sequence.
            _fragments = fragmentsList.ToArray<Fragment>();
        }

        public override Fragment CreateFragment(int position)
        {
            return _fragments[position];
        }
    }
}
