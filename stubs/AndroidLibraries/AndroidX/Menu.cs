// Stands in for AndroidX AppCompat (Xamarin.AndroidX.AppCompat): the menu implementation that
// menus of the app-compat and material widgets use. It keeps its items in order.
using Android.Graphics.Drawables;
using Android.Views;

namespace AndroidX.AppCompat.View.Menu;

/// <summary>
/// Keeps items sorted by order, a new item going after those of equal order, and raises Changed on
/// add, remove, clear and on title or visibility changes.
/// </summary>
public class MenuBuilder : Java.Lang.Object, IMenu
{
	readonly List<MenuItemImpl> items = new();

	public event EventHandler? Changed;

	public IMenuItem Add(string? title) => Add(0, 0, 0, title);
	public IMenuItem Add(Java.Lang.ICharSequence? title) => Add(0, 0, 0, title?.ToString());
	public IMenuItem Add(int groupId, int itemId, int order, Java.Lang.ICharSequence? title) => Add(groupId, itemId, order, title?.ToString());
	public virtual IMenuItem Add(int groupId, int itemId, int order, string? title)
	{
		var item = new MenuItemImpl(this, groupId, itemId, order, title);
		var index = items.FindIndex(i => i.Order > order);
		items.Insert(index < 0 ? items.Count : index, item);
		OnChanged();
		return item;
	}

	public IMenuItem? FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);
	public IMenuItem GetItem(int index) => items[index];
	public int Size() => items.Count;
	public bool HasVisibleItems => items.Any(i => i.IsVisible);
	public void RemoveItem(int id) { items.RemoveAll(i => i.ItemId == id); OnChanged(); }
	public void Clear() { items.Clear(); OnChanged(); }

	internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
}

public class MenuItemImpl : Java.Lang.Object, IMenuItem
{
	readonly MenuBuilder menu;

	internal MenuItemImpl(MenuBuilder menu, int groupId, int itemId, int order, string? title)
	{
		this.menu = menu;
		GroupId = groupId; ItemId = itemId; Order = order; Title = title;
	}

	public int GroupId { get; }
	public int ItemId { get; }
	public int Order { get; }
	public string? Title { get; private set; }
	public Java.Lang.ICharSequence? TitleFormatted => Title == null ? null : new Java.Lang.String(Title);
	public int IconResource { get; private set; }
	public Drawable? Icon { get; private set; }
	public bool IsCheckable { get; private set; }
	public bool IsChecked { get; private set; }
	public bool IsVisible { get; private set; } = true;
	public bool IsEnabled { get; private set; } = true;

	public IMenuItem SetTitle(string? title) { Title = title; menu.OnChanged(); return this; }
	public IMenuItem SetTitle(Java.Lang.ICharSequence? title) => SetTitle(title?.ToString());
	/// <summary>
	/// Icon, enabled and checked changes raise no Changed, while the library's item tells its menu
	/// of these too.
	/// </summary>
	public IMenuItem SetIcon(int iconRes) { IconResource = iconRes; Icon = null; return this; }
	public IMenuItem SetIcon(Drawable? icon) { Icon = icon; IconResource = 0; return this; }
	public IMenuItem SetCheckable(bool checkable) { IsCheckable = checkable; return this; }
	public IMenuItem SetVisible(bool visible) { IsVisible = visible; menu.OnChanged(); return this; }
	public IMenuItem SetEnabled(bool enabled) { IsEnabled = enabled; return this; }

	// Checking an item unchecks the others of its menu, as a navigation bar does.
	public IMenuItem SetChecked(bool @checked)
	{
		if (@checked)
			for (var i = 0; i < menu.Size(); i++)
				if (menu.GetItem(i) is MenuItemImpl other && other != this)
					other.IsChecked = false;
		IsChecked = @checked;
		return this;
	}
}
