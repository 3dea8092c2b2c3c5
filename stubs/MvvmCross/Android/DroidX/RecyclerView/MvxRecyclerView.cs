// Stands in for MvvmCross's Android platform (MvxRecyclerView): a list bound through its MvxRecyclerAdapter:
// ItemsSource, ItemTemplateSelector and ItemClick are the adapter's.
using System.Collections;
using System.Windows.Input;
using Android.Content;
using Android.Util;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Binding.Attributes;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;

namespace MvvmCross.DroidX.RecyclerView;

public class MvxRecyclerView : AndroidX.RecyclerView.Widget.RecyclerView
{
    public MvxRecyclerView(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter())
    {
    }

    public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, MvxRecyclerAdapter adapter) : base(context, attrs, defStyle)
    {
        // Unlike MvvmCross, which builds the adapter's template selector from the layout's
        // MvxItemTemplate or MvxTemplateSelector attribute, this stub reads no attributes, so
        // ItemTemplateSelector stays null until set.
        SetLayoutManager(new LinearLayoutManager(context));
        SetAdapter(adapter);
    }

    public new MvxRecyclerAdapter Adapter
    {
        get => GetAdapter() as MvxRecyclerAdapter;
        set
        {
            if (Adapter is { } existing && value != null)
            {
                value.ItemsSource = existing.ItemsSource;
                value.ItemTemplateSelector = existing.ItemTemplateSelector;
                value.ItemClick = existing.ItemClick;
            }

            SetAdapter(value);
        }
    }

    [MvxSetToNullAfterBinding]
    public IEnumerable ItemsSource
    {
        get => Adapter?.ItemsSource;
        set => Adapter.ItemsSource = value;
    }

    public IMvxTemplateSelector ItemTemplateSelector
    {
        get => Adapter?.ItemTemplateSelector;
        set
        {
            Adapter.ItemTemplateSelector = value;
            Adapter.NotifyDataSetChanged();
        }
    }

    public ICommand ItemClick
    {
        get => Adapter?.ItemClick;
        set => Adapter.ItemClick = value;
    }
}
