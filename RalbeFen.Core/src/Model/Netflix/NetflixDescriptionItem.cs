/*
 * Description list item whose text always comes from one fixed Wording entry.
 */
using RalbeFen.Core.Model.Templates;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Model.Netflix;

public class NetflixDescriptionItem : INetflixItem, IDescriptionItem
{
    public string Text => Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_DESCRIPTION;
}
