/*
 * Holds a fixed title and RichText value for a read-only details row.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsInfoItem : IVasDetailsItem
{
    public string Title { get; }
    public RichText Value { get; }

    /// <summary>
    /// Wraps a plain string in a RichText, so both constructors expose the same type.
    /// </summary>
    public VasDetailsInfoItem(string title, string value)
    {
        Title = title;
        Value = new RichText(value);
    }

    public VasDetailsInfoItem(string title, RichText value)
    {
        Title = title;
        Value = value;
    }
}
