// Stands in for MvvmCross's Android platform (MvxRecyclerViewHolder): a list row; its data context is the item
// it shows.
using Android.Views;
using MvvmCross.Binding.BindingContext;

namespace MvvmCross.DroidX.RecyclerView;

public class MvxRecyclerViewHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder, IMvxBindingContextOwner
{
    public MvxRecyclerViewHolder(View itemView, IMvxBindingContext context) : base(itemView)
    {
        BindingContext = context;
    }

    public IMvxBindingContext BindingContext { get; set; }

    public object DataContext
    {
        get => BindingContext.DataContext;
        set => BindingContext.DataContext = value;
    }
}
