// Stands in for AndroidX Fragment (Xamarin.AndroidX.Fragment): fragments, their manager and
// transactions. A commit runs at once; the manager moves each fragment through its lifecycle up
// to the host's state and puts its view into the container view.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Lifecycle;
using LifecycleEvent = AndroidX.Lifecycle.Lifecycle.Event;

namespace AndroidX.Fragment.App;

[Register("androidx/fragment/app/Fragment", DoNotGenerateAcw = true)]
public class Fragment : Java.Lang.Object, ILifecycleOwner
{
	internal int state; // 0 none, 1 created, 2 view created, 3 started, 4 resumed
	internal bool moving, removeAfterMove;
	FragmentManager? childManager;
	LifecycleRegistry? lifecycle;

	public Fragment() { }
	protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public FragmentActivity? Activity => FragmentManager?.Host;
	public Context? Context => Activity;
	public View? View { get; internal set; }
	public Bundle? Arguments { get; set; }
	public string? Tag { get; internal set; }
	public int Id { get; internal set; }
	public FragmentManager? FragmentManager { get; internal set; }
	public FragmentManager ParentFragmentManager => FragmentManager ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not associated with a fragment manager.");
	public FragmentManager ChildFragmentManager => childManager ??= new FragmentManager(() => Activity, this);
	public Fragment? ParentFragment => FragmentManager?.Parent;
	public bool IsAdded { get; internal set; }
	public bool IsHidden { get; internal set; }
	public bool IsVisible => IsAdded && !IsHidden && View != null;
	public bool IsResumed => state >= 4;
	public bool IsRemoving { get; internal set; }
	public bool IsDetached { get; internal set; }
	/// <summary>
	/// Kept but never read here; in AndroidX a retained fragment outlives the host's recreation.
	/// </summary>
	public bool RetainInstance { get; set; }
	public virtual bool UserVisibleHint { get; set; } = true;
	public Android.Content.Res.Resources Resources => RequireContext().Resources;
	public global::AndroidX.Lifecycle.Lifecycle Lifecycle => lifecycle ??= new LifecycleRegistry(this);
	public LayoutInflater LayoutInflater => LayoutInflater.From(Context);

	public FragmentActivity RequireActivity() => Activity ?? throw new Java.Lang.IllegalStateException($"Fragment {this} not attached to an activity.");
	public Context RequireContext() => RequireActivity();
	public View RequireView() => View ?? throw new Java.Lang.IllegalStateException($"Fragment {this} did not return a View from OnCreateView.");
	public string GetString(int resId) => Resources.GetString(resId);

	public virtual void OnAttach(Context context) { }
	public virtual void OnCreate(Bundle? savedInstanceState) { }
	public virtual View? OnCreateView(LayoutInflater inflater, ViewGroup? container, Bundle? savedInstanceState) => null;
	public virtual void OnViewCreated(View view, Bundle? savedInstanceState) { }
	public virtual void OnActivityCreated(Bundle? savedInstanceState) { }
	public virtual void OnStart() { }
	public virtual void OnResume() { }
	public virtual void OnPause() { }
	public virtual void OnStop() { }
	public virtual void OnDestroyView() { }
	public virtual void OnDestroy() { }
	public virtual void OnDetach() { }
	public virtual void OnHiddenChanged(bool hidden) { }
	public virtual void OnSaveInstanceState(Bundle outState) { }
	/// <summary>
	/// Nothing here calls this, and the fragment has no StartActivityForResult, unlike AndroidX.
	/// </summary>
	public virtual void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent? data) { }

	public void StartActivity(Android.Content.Intent? intent) => RequireContext().StartActivity(intent);

	// The manager calls these to move the fragment between lifecycle states.
	internal void MoveTo(int target, ViewGroup? container)
	{
		if (moving) // a callback asked for its own removal: done once this move ends
			return;
		moving = true;
		try {
			Move(target, container);
		} finally {
			moving = false;
		}
		if (removeAfterMove) {
			removeAfterMove = false;
			FragmentManager?.RemoveFragment(this);
		}
	}

	void Move(int target, ViewGroup? container)
	{
		if (state < 1 && target >= 1) {
			var fm = FragmentManager!;
			OnAttach(RequireContext());
			fm.DispatchLifecycle(this, (c, m) => c.OnFragmentAttached(m, this, RequireContext()));
			fm.DispatchOnAttach(this);
			// Saved state is never passed in here: every callback gets a null bundle and
			// OnSaveInstanceState is never called, unlike AndroidX, which restores fragments from
			// saved state after the host is recreated.
			OnCreate(null);
			state = 1;
			fm.DispatchLifecycle(this, (c, m) => c.OnFragmentCreated(m, this, null));
			Step(LifecycleEvent.OnCreate);
		}
		if (state < 2 && target >= 2 && !removeAfterMove) {
			View = OnCreateView(LayoutInflater, container, null);
			if (View != null) {
				if (View.Parent == null)
					container?.AddView(View);
				OnViewCreated(View, null);
				var view = View;
				FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentViewCreated(m, this, view, null));
			}
			OnActivityCreated(null);
			state = 2;
		}
		if (state < 3 && target >= 3 && !removeAfterMove) {
			OnStart();
			state = 3;
			FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentStarted(m, this));
			Step(LifecycleEvent.OnStart);
			childManager?.DispatchState(3);
		}
		if (state < 4 && target >= 4 && !removeAfterMove) {
			OnResume();
			state = 4;
			FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentResumed(m, this));
			Step(LifecycleEvent.OnResume);
			childManager?.DispatchState(4);
		}
		if (state > 3 && target <= 3) {
			childManager?.DispatchState(3);
			OnPause();
			state = 3;
			FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentPaused(m, this));
			Step(LifecycleEvent.OnPause);
		}
		if (state > 2 && target <= 2) {
			childManager?.DispatchState(2);
			OnStop();
			state = 2;
			FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentStopped(m, this));
			Step(LifecycleEvent.OnStop);
		}
		if (state > 1 && target <= 1) {
			childManager?.DispatchState(1);
			OnDestroyView();
			if (View?.Parent is ViewGroup parent)
				parent.RemoveView(View);
			View = null;
			state = 1;
			FragmentManager!.DispatchLifecycle(this, (c, m) => c.OnFragmentViewDestroyed(m, this));
		}
		if (state > 0 && target <= 0) {
			childManager?.DispatchState(0);
			var fm = FragmentManager!;
			OnDestroy();
			Step(LifecycleEvent.OnDestroy);
			fm.DispatchLifecycle(this, (c, m) => c.OnFragmentDestroyed(m, this));
			OnDetach();
			state = 0;
			fm.DispatchLifecycle(this, (c, m) => c.OnFragmentDetached(m, this));
		}
	}

	void Step(LifecycleEvent e) => (Lifecycle as LifecycleRegistry)?.HandleLifecycleEvent(e);
}

[Register("androidx/fragment/app/FragmentOnAttachListener", "", "AndroidX.Fragment.App.IFragmentOnAttachListenerInvoker")]
public interface IFragmentOnAttachListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnAttachFragment(FragmentManager fragmentManager, Fragment fragment);
}

[Register("androidx/fragment/app/FragmentManager", DoNotGenerateAcw = true)]
public class FragmentManager : Java.Lang.Object
{
	public const int PopBackStackInclusive = 1;

	readonly Func<FragmentActivity?> host;
	readonly List<Fragment> added = new();
	readonly List<FragmentTransaction> backStack = new();
	readonly List<IFragmentOnAttachListener> attachListeners = new();
	readonly List<(FragmentLifecycleCallbacks Callbacks, bool Recursive)> lifecycleCallbacks = new();
	int state;

	internal FragmentManager(Func<FragmentActivity?> host, Fragment? parent) { this.host = host; Parent = parent; }

	internal FragmentActivity? Host => host();
	internal Fragment? Parent { get; }

	public IList<Fragment> Fragments => added.ToList();
	public int BackStackEntryCount => backStack.Count;
	/// <summary>
	/// Always false here, so commits never meet a state-loss check; in AndroidX it turns true once
	/// the host has saved its state, and a plain Commit then throws.
	/// </summary>
	public bool IsStateSaved => false;
	public bool IsDestroyed { get; private set; }

	public IBackStackEntry GetBackStackEntryAt(int index) => backStack[index];
	public FragmentTransaction BeginTransaction() => new(this);
	/// <summary>
	/// Only added fragments are searched; AndroidX also finds fragments held by the back stack, so
	/// a replaced fragment with this tag gives null here but is found there.
	/// </summary>
	public Fragment? FindFragmentByTag(string? tag) => added.LastOrDefault(f => f.Tag == tag);
	public Fragment? FindFragmentById(int id) => added.LastOrDefault(f => f.Id == id);
	/// <summary>
	/// Always false: commits here have already run, so nothing waits; AndroidX runs its queued
	/// transactions now and returns true if any ran.
	/// </summary>
	public bool ExecutePendingTransactions() => false;
	public void AddFragmentOnAttachListener(IFragmentOnAttachListener listener) => attachListeners.Add(listener);
	public void RemoveFragmentOnAttachListener(IFragmentOnAttachListener listener) => attachListeners.Remove(listener);
	public void RegisterFragmentLifecycleCallbacks(FragmentLifecycleCallbacks cb, bool recursive) => lifecycleCallbacks.Add((cb, recursive));
	public void UnregisterFragmentLifecycleCallbacks(FragmentLifecycleCallbacks cb) => lifecycleCallbacks.RemoveAll(c => c.Callbacks == cb);

	// Tells the callbacks registered here, and recursive ones of the parent managers, of a fragment's step.
	internal void DispatchLifecycle(Fragment fragment, Action<FragmentLifecycleCallbacks, FragmentManager> step, bool onlyRecursive = false)
	{
		foreach (var (cb, recursive) in lifecycleCallbacks.ToList())
			if (!onlyRecursive || recursive)
				step(cb, this);
		Parent?.FragmentManager?.DispatchLifecycle(fragment, step, true);
	}

	/// <summary>
	/// AndroidX queues this pop to run later; here it happens at once, as the immediate form does.
	/// </summary>
	public void PopBackStack() => PopBackStackImmediate();
	public void PopBackStack(string? name, int flags) => PopBackStackImmediate(name, flags);
	public bool PopBackStackImmediate() => PopBackStackImmediate(null, 0);

	// Pops the entries above the one named (or only the top entry when no name is given); the
	// inclusive flag pops the named entry too.
	public bool PopBackStackImmediate(string? name, int flags)
	{
		int keep;
		if (name == null)
			keep = (flags & PopBackStackInclusive) != 0 ? 0 : backStack.Count - 1;
		else {
			var index = backStack.FindLastIndex(t => t.Name == name);
			if (index < 0)
				return false;
			keep = (flags & PopBackStackInclusive) != 0 ? index : index + 1;
		}
		if (keep < 0 || keep >= backStack.Count)
			return false;
		while (backStack.Count > keep) {
			var top = backStack[^1];
			backStack.RemoveAt(backStack.Count - 1);
			top.Reverse();
		}
		return true;
	}

	internal void AddToBackStack(FragmentTransaction t) => backStack.Add(t);

	internal void AddFragment(Fragment fragment, int containerId, string? tag)
	{
		fragment.FragmentManager = this;
		fragment.IsAdded = true;
		fragment.Id = containerId;
		fragment.Tag = tag;
		fragment.IsRemoving = false;
		fragment.IsHidden = false;
		added.Add(fragment);
		fragment.MoveTo(state, Container(containerId));
	}

	// A fragment removed by a transaction on the back stack keeps its state, less its view, for the pop.
	internal void RemoveFragment(Fragment fragment, bool keepForBackStack = false)
	{
		if (fragment.moving) {
			fragment.removeAfterMove = true;
			return;
		}
		fragment.IsRemoving = true;
		fragment.MoveTo(keepForBackStack ? Math.Min(1, fragment.state) : 0, null);
		added.Remove(fragment);
		fragment.IsAdded = false;
		if (!keepForBackStack)
			fragment.FragmentManager = null;
	}

	// A detached fragment loses its view but stays with its manager until attached again.
	internal void DetachFragment(Fragment fragment, bool detach)
	{
		if (fragment.IsDetached == detach)
			return;
		if (detach)
			RemoveFragment(fragment, true);
		else
			AddFragment(fragment, fragment.Id, fragment.Tag);
		fragment.IsDetached = detach;
	}

	internal void SetHidden(Fragment fragment, bool hidden)
	{
		if (fragment.IsHidden == hidden)
			return;
		fragment.IsHidden = hidden;
		if (fragment.View != null)
			fragment.View.Visibility = hidden ? ViewStates.Gone : ViewStates.Visible;
		fragment.OnHiddenChanged(hidden);
	}

	internal void DispatchOnAttach(Fragment fragment)
	{
		foreach (var l in attachListeners.ToList())
			l.OnAttachFragment(this, fragment);
	}

	readonly Dictionary<int, ViewGroup> containers = new();
	static int lastViewId = 0x00FF0000;

	internal static int NewViewId() => Interlocked.Increment(ref lastViewId);

	// Pagers hand their page containers over directly: they may not be in a shown view yet.
	internal void RegisterContainer(ViewGroup container) => containers[container.Id] = container;

	/// <summary>
	/// An id that names no view gives null here, so the fragment's view is put nowhere; AndroidX
	/// throws an IllegalArgumentException for a container id it cannot find.
	/// </summary>
	ViewGroup? Container(int id) => id == 0 ? null : containers.TryGetValue(id, out var c) ? c : (Parent != null ? Parent.View?.FindViewById(id) : Host?.FindViewById(id)) as ViewGroup;

	// The host moves its fragments along with it: 2 created (views made), 3 started, 4 resumed, 0 destroyed.
	internal void DispatchState(int newState)
	{
		state = newState;
		foreach (var f in added.ToList())
			f.MoveTo(state, Container(f.Id));
		if (newState == 0)
			IsDestroyed = true;
	}

	[Register("androidx/fragment/app/FragmentManager$FragmentLifecycleCallbacks", DoNotGenerateAcw = true)]
	public abstract class FragmentLifecycleCallbacks : Java.Lang.Object
	{
		public virtual void OnFragmentAttached(FragmentManager fm, Fragment f, Context context) { }
		public virtual void OnFragmentCreated(FragmentManager fm, Fragment f, Bundle? savedInstanceState) { }
		public virtual void OnFragmentViewCreated(FragmentManager fm, Fragment f, View v, Bundle? savedInstanceState) { }
		public virtual void OnFragmentStarted(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentResumed(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentPaused(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentStopped(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentViewDestroyed(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentDestroyed(FragmentManager fm, Fragment f) { }
		public virtual void OnFragmentDetached(FragmentManager fm, Fragment f) { }
	}

	public interface IBackStackEntry : IJavaObject, Java.Interop.IJavaPeerable
	{
		string? Name { get; }
		int Id { get; }
	}
}

[Register("androidx/fragment/app/FragmentTransaction", DoNotGenerateAcw = true)]
public class FragmentTransaction : Java.Lang.Object, FragmentManager.IBackStackEntry
{
	public const int TransitFragmentOpen = 4097;
	public const int TransitFragmentClose = 8194;
	public const int TransitFragmentFade = 4099;

	readonly FragmentManager manager;
	readonly List<(char Op, Fragment Fragment, int ContainerId, string? Tag)> ops = new();
	readonly List<(Fragment Fragment, int ContainerId, string? Tag)> replaced = new();
	bool toBackStack, committed;

	internal FragmentTransaction(FragmentManager manager) => this.manager = manager;

	public string? Name { get; private set; }
	public int Id { get; private set; }
	public int Transition { get; private set; }
	public (int Enter, int Exit, int PopEnter, int PopExit) CustomAnimations { get; private set; }

	public FragmentTransaction Add(Fragment fragment, string? tag) => Op('a', fragment, 0, tag);
	public FragmentTransaction Add(int containerViewId, Fragment fragment) => Op('a', fragment, containerViewId, null);
	public FragmentTransaction Add(int containerViewId, Fragment fragment, string? tag) => Op('a', fragment, containerViewId, tag);
	public FragmentTransaction Replace(int containerViewId, Fragment fragment) => Op('r', fragment, containerViewId, null);
	public FragmentTransaction Replace(int containerViewId, Fragment fragment, string? tag) => Op('r', fragment, containerViewId, tag);
	public FragmentTransaction Remove(Fragment fragment) => Op('d', fragment, fragment.Id, fragment.Tag);
	public FragmentTransaction Hide(Fragment fragment) => Op('h', fragment, fragment.Id, fragment.Tag);
	public FragmentTransaction Show(Fragment fragment) => Op('s', fragment, fragment.Id, fragment.Tag);
	public FragmentTransaction Detach(Fragment fragment) => Op('x', fragment, fragment.Id, fragment.Tag);
	public FragmentTransaction Attach(Fragment fragment) => Op('y', fragment, fragment.Id, fragment.Tag);
	public FragmentTransaction AddToBackStack(string? name) { toBackStack = true; Name = name; return this; }
	/// <summary>
	/// Animations and the transition are only kept here; nothing plays when fragments change,
	/// unlike AndroidX.
	/// </summary>
	public FragmentTransaction SetCustomAnimations(int enter, int exit) { CustomAnimations = (enter, exit, 0, 0); return this; }
	public FragmentTransaction SetCustomAnimations(int enter, int exit, int popEnter, int popExit) { CustomAnimations = (enter, exit, popEnter, popExit); return this; }
	public FragmentTransaction SetTransition(int transit) { Transition = transit; return this; }
	/// <summary>
	/// This and AddSharedElement ignore their arguments here; AndroidX uses them to reorder
	/// operations and to run shared element transitions.
	/// </summary>
	public FragmentTransaction SetReorderingAllowed(bool reorderingAllowed) => this;
	public FragmentTransaction AddSharedElement(View sharedElement, string name) => this;

	FragmentTransaction Op(char op, Fragment fragment, int containerId, string? tag) { ops.Add((op, fragment, containerId, tag)); return this; }

	/// <summary>
	/// A fragment's callbacks, up to the manager's state, thus run before Commit returns; AndroidX
	/// only schedules the transaction for the main thread.
	/// </summary>
	public int Commit() => Run();
	public int CommitAllowingStateLoss() => Run();
	public void CommitNow() => Run();
	public void CommitNowAllowingStateLoss() => Run();

	int Run()
	{
		if (committed)
			throw new Java.Lang.IllegalStateException("commit already called");
		committed = true;
		foreach (var (op, fragment, containerId, tag) in ops) {
			switch (op) {
			case 'a': manager.AddFragment(fragment, containerId, tag); break;
			case 'd': manager.RemoveFragment(fragment, toBackStack); break;
			case 'x': manager.DetachFragment(fragment, true); break;
			case 'y': manager.DetachFragment(fragment, false); break;
			case 'h': manager.SetHidden(fragment, true); break;
			case 's': manager.SetHidden(fragment, false); break;
			case 'r':
				foreach (var old in manager.Fragments.Where(f => f.Id == containerId && f != fragment)) {
					replaced.Add((old, old.Id, old.Tag));
					manager.RemoveFragment(old, toBackStack);
				}
				manager.AddFragment(fragment, containerId, tag);
				break;
			}
		}
		if (toBackStack) {
			Id = manager.BackStackEntryCount;
			manager.AddToBackStack(this);
		}
		return toBackStack ? Id : -1;
	}

	// Undoes the transaction when its back stack entry is popped.
	internal void Reverse()
	{
		for (var i = ops.Count - 1; i >= 0; i--) {
			var (op, fragment, containerId, tag) = ops[i];
			switch (op) {
			case 'a': manager.RemoveFragment(fragment); break;
			case 'd': manager.AddFragment(fragment, containerId, tag); break;
			case 'x': manager.DetachFragment(fragment, false); break;
			case 'y': manager.DetachFragment(fragment, true); break;
			case 'h': manager.SetHidden(fragment, false); break;
			case 's': manager.SetHidden(fragment, true); break;
			case 'r':
				manager.RemoveFragment(fragment);
				foreach (var old in replaced.Where(r => r.ContainerId == containerId))
					manager.AddFragment(old.Fragment, old.ContainerId, old.Tag);
				break;
			}
		}
	}
}

// The activity that hosts fragments; its lifecycle moves its fragment manager.
[Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
public class FragmentActivity : Android.App.Activity, ILifecycleOwner
{
	FragmentManager? fragments;
	LifecycleRegistry? lifecycle;

	public FragmentActivity() { }
	protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager(() => this, null);
	public global::AndroidX.Lifecycle.Lifecycle Lifecycle => lifecycle ??= new LifecycleRegistry(this);

	protected override void OnCreate(Bundle? savedInstanceState) { base.OnCreate(savedInstanceState); Step(LifecycleEvent.OnCreate, 2); }
	protected override void OnStart() { base.OnStart(); Step(LifecycleEvent.OnStart, 3); }
	protected override void OnResume() { base.OnResume(); Step(LifecycleEvent.OnResume, 4); }
	protected override void OnPause() { Step(LifecycleEvent.OnPause, 3); base.OnPause(); }
	protected override void OnStop() { Step(LifecycleEvent.OnStop, 2); base.OnStop(); }
	protected override void OnDestroy() { Step(LifecycleEvent.OnDestroy, 0); base.OnDestroy(); }

	// Back first pops the fragment back stack; with none left the activity finishes.
	public override void OnBackPressed()
	{
		if (!SupportFragmentManager.PopBackStackImmediate())
			base.OnBackPressed();
	}

	void Step(LifecycleEvent e, int fragmentState)
	{
		((LifecycleRegistry) Lifecycle).HandleLifecycleEvent(e);
		SupportFragmentManager.DispatchState(fragmentState);
	}
}

[Register("androidx/fragment/app/DialogFragment", DoNotGenerateAcw = true)]
public class DialogFragment : Fragment
{
	bool viewDestroyed, dismissed;

	public DialogFragment() { }
	protected DialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

	public Android.App.Dialog? Dialog { get; private set; }
	public bool ShowsDialog { get; set; } = true;
	public bool Cancelable { get; set; } = true;

	public virtual Android.App.Dialog OnCreateDialog(Bundle? savedInstanceState) => new(RequireContext());
	public virtual void OnCancel(Android.Content.IDialogInterface dialog) { }
	public virtual void OnDismiss(Android.Content.IDialogInterface dialog) { if (!viewDestroyed) Dismiss(); }

	public virtual void Show(FragmentManager manager, string? tag)
	{
		dismissed = false;
		manager.BeginTransaction().Add(this, tag).Commit();
	}

	// Closes the dialog and removes the fragment.
	public virtual void Dismiss()
	{
		if (dismissed)
			return;
		dismissed = true;
		Dialog?.Dismiss();
		if (FragmentManager != null && !IsRemoving)
			FragmentManager.BeginTransaction().Remove(this).CommitAllowingStateLoss();
	}

	public virtual void DismissAllowingStateLoss() => Dismiss();

	public override void OnActivityCreated(Bundle? savedInstanceState)
	{
		base.OnActivityCreated(savedInstanceState);
		if (!ShowsDialog)
			return;
		viewDestroyed = false;
		var dialog = OnCreateDialog(savedInstanceState);
		if (dialog == null || !ShowsDialog)
			return;
		Dialog = dialog;
		dialog.SetCancelable(Cancelable);
		if (View != null)
			dialog.SetContentView(View);
		dialog.CancelEvent += (_, _) => OnCancel(dialog);
		dialog.DismissEvent += (_, _) => OnDismiss(dialog);
	}

	public override void OnStart() { base.OnStart(); Dialog?.Show(); }

	public override void OnDestroyView()
	{
		base.OnDestroyView();
		if (Dialog == null)
			return;
		viewDestroyed = true;
		Dialog.Dismiss();
		Dialog = null;
	}
}
