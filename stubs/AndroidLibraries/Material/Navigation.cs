// Stands in for Google Material (Xamarin.Google.Android.Material): the navigation bar and the
// bottom navigation view. The bar keeps its menu and the selected item; selecting an item tells
// the listener and raises ItemSelected. Nothing is drawn.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.View.Menu;

namespace Google.Android.Material.Navigation
{
	[Register("com/google/android/material/navigation/NavigationBarView", DoNotGenerateAcw = true)]
	public abstract class NavigationBarView : FrameLayout
	{
		readonly MenuBuilder menu = new();
		IOnItemSelectedListener? listener;

		protected NavigationBarView(Context context) : base(context) { }
		protected NavigationBarView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
		protected NavigationBarView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public IMenu Menu => menu;
		public virtual int MaxItemCount => 5;
		public event EventHandler<ItemSelectedEventArgs>? ItemSelected;

		public void SetOnItemSelectedListener(IOnItemSelectedListener? listener) => this.listener = listener;

		// Setting the id is the tap on that item: the listener may refuse it.
		public int SelectedItemId
		{
			get {
				for (var i = 0; i < menu.Size(); i++)
					if (menu.GetItem(i) is MenuItemImpl { IsChecked: true } item)
						return item.ItemId;
				return 0;
			}
			set {
				if (menu.FindItem(value) is MenuItemImpl item)
					SelectItem(item);
			}
		}

		// A tap on the item at this position.
		public bool SelectItem(int index) => index >= 0 && index < menu.Size() && SelectItem((MenuItemImpl) menu.GetItem(index));

		bool SelectItem(MenuItemImpl item)
		{
			var accepted = listener?.OnNavigationItemSelected(item) ?? true;
			var args = new ItemSelectedEventArgs(accepted, item);
			ItemSelected?.Invoke(this, args);
			if (args.Handled)
				item.SetChecked(true);
			return args.Handled;
		}

		[Register("com/google/android/material/navigation/NavigationBarView$OnItemSelectedListener", "", "Google.Android.Material.Navigation.NavigationBarView/IOnItemSelectedListenerInvoker")]
		public interface IOnItemSelectedListener : IJavaObject, Java.Interop.IJavaPeerable
		{
			bool OnNavigationItemSelected(IMenuItem item);
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs(bool handled, IMenuItem item) { Handled = handled; Item = item; }
			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}
	}
}

namespace Google.Android.Material.BottomNavigation
{
	[Register("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public class BottomNavigationView : Google.Android.Material.Navigation.NavigationBarView
	{
		public BottomNavigationView(Context context) : base(context) { }
		public BottomNavigationView(Context context, IAttributeSet? attrs) : base(context, attrs) { }
		protected BottomNavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
