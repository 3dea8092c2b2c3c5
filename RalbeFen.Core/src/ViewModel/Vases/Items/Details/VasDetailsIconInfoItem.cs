/*
 * Holds one fixed text for a details row.
 */
namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsIconInfoItem : IVasDetailsItem
{
    public string Text { get; }

    public VasDetailsIconInfoItem(string text)
    {
        Text = text;
    }
}
