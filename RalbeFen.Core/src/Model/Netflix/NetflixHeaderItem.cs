/*
 * Header list item whose text is fixed by the constructor.
 */
using RalbeFen.Core.Model.Templates;

namespace RalbeFen.Core.Model.Netflix;

public class NetflixHeaderItem : INetflixItem, IHeaderItem
{
    public string HeaderText { get; }

    public NetflixHeaderItem(string headerText)
    {
        HeaderText = headerText;
    }
}
