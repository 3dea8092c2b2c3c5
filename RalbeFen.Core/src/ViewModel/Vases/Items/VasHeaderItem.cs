/*
 * Title-only row that implements four item interfaces, so the same header type fits category,
 * package, details and search lists.
 */
using RalbeFen.Core.ViewModel.Vases.Items.Categories;
using RalbeFen.Core.ViewModel.Vases.Items.Details;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public class VasHeaderItem : IVasCategoryItem, IVasPackageItem, IVasDetailsItem, IVasSearchItem
{
    public string Title { get; }

    public VasHeaderItem(string title)
    {
        Title = title;
    }
}
