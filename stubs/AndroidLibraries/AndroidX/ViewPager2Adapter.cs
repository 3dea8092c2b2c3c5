// Stands in for AndroidX ViewPager2 (Xamarin.AndroidX.ViewPager2): the pager adapter whose pages
// are fragments. Each page is a frame into which the page's fragment is added through the
// fragment manager.
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;

namespace AndroidX.ViewPager2.Adapter;

[Register("androidx/viewpager2/adapter/FragmentStateAdapter", DoNotGenerateAcw = true)]
public abstract class FragmentStateAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
{
	readonly FragmentManager manager;
	/// <summary>
	/// Fragments made here are never removed and their state is never saved, unlike AndroidX, which
	/// saves and removes fragments whose pages go away.
	/// </summary>
	readonly Dictionary<long, AndroidX.Fragment.App.Fragment> fragments = new();

	protected FragmentStateAdapter(FragmentActivity fragmentActivity) : this(fragmentActivity.SupportFragmentManager, fragmentActivity.Lifecycle) { }
	protected FragmentStateAdapter(AndroidX.Fragment.App.Fragment fragment) : this(fragment.ChildFragmentManager, fragment.Lifecycle) { }
	/// <summary>
	/// The lifecycle argument is ignored here; AndroidX watches it.
	/// </summary>
	protected FragmentStateAdapter(FragmentManager fragmentManager, AndroidX.Lifecycle.Lifecycle lifecycle) => manager = fragmentManager;

	public abstract AndroidX.Fragment.App.Fragment CreateFragment(int position);
	public override long GetItemId(int position) => position;
	public virtual bool ContainsItem(long itemId) => itemId >= 0 && itemId < ItemCount;

	public override AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
	{
		var frame = new FrameLayout(parent.Context) { Id = FragmentManager.NewViewId() };
		manager.RegisterContainer(frame);
		return new FragmentViewHolder(frame);
	}

	public override void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
	{
		var frame = (FrameLayout) holder.ItemView;
		var id = GetItemId(position);
		if (!fragments.TryGetValue(id, out var fragment))
			fragments[id] = fragment = CreateFragment(position);
		if (!fragment.IsAdded) {
			manager.BeginTransaction().Add(frame.Id, fragment, "f" + id).CommitNowAllowingStateLoss();
			return;
		}
		// A page bound again keeps its fragment: its view moves into the new frame.
		fragment.Id = frame.Id;
		if (fragment.View is { } view) {
			(view.Parent as ViewGroup)?.RemoveView(view);
			frame.AddView(view);
		}
	}
}

[Register("androidx/viewpager2/adapter/FragmentViewHolder", DoNotGenerateAcw = true)]
public sealed class FragmentViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
{
	internal FragmentViewHolder(FrameLayout container) : base(container) { }
}
