/*
 * Describes an item that exposes only read-only header text.
 */
namespace RalbeFen.Core.Model.Templates
{
    public interface IHeaderItem
    {
        string HeaderText { get; }
    }
}
