/*
 * Holds one fixed text line for a package list.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

public class VasPackageDescriptionItem : IVasPackageItem
{
    public string Text { get; }

    public VasPackageDescriptionItem(string text)
    {
        Text = text;
    }
}
