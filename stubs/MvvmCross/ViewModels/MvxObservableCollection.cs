// Stands in for MvvmCross (MvxObservableCollection<T>): an observable collection with range operations,
// each raising one collection-change notification.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace MvvmCross.ViewModels;

public class MvxObservableCollection<T> : ObservableCollection<T>
{
    public MvxObservableCollection()
    {
    }

    public MvxObservableCollection(IEnumerable<T> items) : base(items)
    {
    }

    public void AddRange(IEnumerable<T> items)
    {
        var added = items.ToList();
        if (added.Count == 0)
            return;
        var startIndex = Count;
        foreach (var item in added)
            Items.Add(item);
        RaiseChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, added, startIndex));
    }

    /// <summary>
    /// SwitchTo forwards here, so it clears and refills with one Reset, unlike MvvmCross's
    /// SwitchTo, which removes, inserts and moves items one change at a time.
    /// </summary>
    public void ReplaceWith(IEnumerable<T> items)
    {
        var replacement = items.ToList();
        Items.Clear();
        foreach (var item in replacement)
            Items.Add(item);
        RaiseChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    public void RemoveRange(int start, int count)
    {
        if (count <= 0)
            return;
        var removed = Items.Skip(start).Take(count).ToList();
        for (var i = 0; i < count; i++)
            Items.RemoveAt(start);
        RaiseChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed, start));
    }

    public void RemoveItems(IEnumerable<T> items)
    {
        var removedAny = false;
        foreach (var item in items.ToList())
            removedAny |= Items.Remove(item);
        if (removedAny)
            RaiseChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }

    /// <summary>Switches the whole content to <paramref name="items"/>, in their order (callers switch a list wholesale).</summary>
    public void SwitchTo(IEnumerable<T> items) => ReplaceWith(items);

    private void RaiseChanged(NotifyCollectionChangedEventArgs args)
    {
        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(args);
    }
}
