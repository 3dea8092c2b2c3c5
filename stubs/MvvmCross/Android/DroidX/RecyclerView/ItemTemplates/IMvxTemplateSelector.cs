// Stands in for MvvmCross's Android platform (IMvxTemplateSelector): which item layout a list shows for an
// item: the item's view type, and the layout of a view type.
namespace MvvmCross.DroidX.RecyclerView.ItemTemplates;

public interface IMvxTemplateSelector
{
    int ItemTemplateId { get; set; }

    int GetItemViewType(object forItemObject);

    int GetItemLayoutId(int fromViewType);
}
