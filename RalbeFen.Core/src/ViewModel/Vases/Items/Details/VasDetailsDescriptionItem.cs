/*
 * Holds a fixed title and description for a details row. IsSeparate is true unless the caller
 * passes false.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Vases.Items.Details;

public class VasDetailsDescriptionItem : IVasDetailsItem
{
    public bool IsSeparate { get; }
    public string Title { get; }

    public string Description { get; }

    public VasDetailsDescriptionItem(string title, string description, bool isSeparate = true)
    {
        Title = title;
        Description = description;
        IsSeparate = isSeparate;
    }
    
}
