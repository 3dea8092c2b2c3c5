/*
 * Subclasses the info row without adding members, so only its type sets it apart.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsAccentInfoItem : VasDetailsInfoItem
{
    public VasDetailsAccentInfoItem(string title, RichText value) : base(title, value)
    {
    }
}
