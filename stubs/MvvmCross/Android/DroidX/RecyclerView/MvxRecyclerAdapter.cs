// Stands in for MvvmCross's Android platform (MvxRecyclerAdapter): shows the items of ItemsSource (following
// its collection changes), each in the layout the template selector gives for it, with the item as the row's
// data context; a click on a row runs ItemClick with the item.
using System.Collections;
using System.Collections.Specialized;
using System.Windows.Input;
using Android.Views;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using ViewHolder = AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder;

namespace MvvmCross.DroidX.RecyclerView;

public class MvxRecyclerAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
{
    private IEnumerable _itemsSource;

    public IEnumerable ItemsSource
    {
        get => _itemsSource;
        set
        {
            if (ReferenceEquals(_itemsSource, value))
                return;
            if (_itemsSource is INotifyCollectionChanged oldCollection)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;
            _itemsSource = value;
            if (_itemsSource is INotifyCollectionChanged newCollection)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;
            NotifyDataSetChanged();
        }
    }

    public IMvxTemplateSelector ItemTemplateSelector { get; set; }

    public ICommand ItemClick { get; set; }

    public override int ItemCount => _itemsSource?.Count() ?? 0;

    public virtual object GetItem(int position)
        => _itemsSource is IList list ? list[position] : _itemsSource?.Cast<object>().ElementAtOrDefault(position);

    public override int GetItemViewType(int position) => ItemTemplateSelector?.GetItemViewType(GetItem(position)) ?? 0;

    public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
    {
        var layoutId = ItemTemplateSelector?.GetItemLayoutId(viewType) ?? 0;
        var itemView = LayoutInflater.From(parent.Context).Inflate(layoutId, parent, false);
        var holder = new MvxRecyclerViewHolder(itemView, new MvxBindingContext());
        itemView.Click += (_, _) =>
        {
            if (ItemClick?.CanExecute(holder.DataContext) == true)
                ItemClick.Execute(holder.DataContext);
        };
        return holder;
    }

    public override void OnBindViewHolder(ViewHolder holder, int position)
        => ((MvxRecyclerViewHolder)holder).DataContext = GetItem(position);

    /// <summary>
    /// Every collection change redraws the whole list in this stub, unlike MvvmCross, which reports
    /// adds, removes, moves and replaces as item-range changes and redraws everything only on a
    /// reset.
    /// </summary>
    private void OnItemsSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => NotifyDataSetChanged();
}
