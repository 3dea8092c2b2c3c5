// Stands in for AndroidX Fragment (Xamarin.AndroidX.Fragment): the pager adapters whose pages are
// fragments, added to the pager through the fragment manager.
using Android.Runtime;
using Android.Views;

namespace AndroidX.Fragment.App;

/// <summary>
/// Adds each page's fragment at once and removes it on destroy, saving no state, while the library
/// commits in FinishUpdate and saves the state of removed fragments.
/// </summary>
[Register("androidx/fragment/app/FragmentStatePagerAdapter", DoNotGenerateAcw = true)]
public abstract class FragmentStatePagerAdapter : AndroidX.ViewPager.Widget.PagerAdapter
{
	public const int BehaviorSetUserVisibleHint = 0;
	public const int BehaviorResumeOnlyCurrentFragment = 1;

	readonly FragmentManager manager;

	protected FragmentStatePagerAdapter(FragmentManager fm) : this(fm, BehaviorSetUserVisibleHint) { }
	/// <summary>
	/// The behavior argument is ignored here, unlike in the library.
	/// </summary>
	protected FragmentStatePagerAdapter(FragmentManager fm, int behavior) => manager = fm;
	protected FragmentStatePagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) => manager = null!;

	public abstract Fragment GetItem(int position);

	public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
	{
		var fragment = GetItem(position);
		if (container.Id == 0)
			container.Id = FragmentManager.NewViewId();
		manager.RegisterContainer(container);
		manager.BeginTransaction().Add(container.Id, fragment).CommitNowAllowingStateLoss();
		return fragment;
	}

	public override void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
	{
		if (@object is Fragment fragment && fragment.FragmentManager == manager)
			manager.BeginTransaction().Remove(fragment).CommitNowAllowingStateLoss();
	}

	public override bool IsViewFromObject(View view, Java.Lang.Object @object) => (@object as Fragment)?.View == view;
}

[Register("androidx/fragment/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
public abstract class FragmentPagerAdapter : FragmentStatePagerAdapter
{
	protected FragmentPagerAdapter(FragmentManager fm) : base(fm) { }
	protected FragmentPagerAdapter(FragmentManager fm, int behavior) : base(fm, behavior) { }
	protected FragmentPagerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public virtual long GetItemId(int position) => position;
}
