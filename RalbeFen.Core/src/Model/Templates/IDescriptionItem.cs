/*
 * Describes an item that exposes only read-only description text.
 */
namespace RalbeFen.Core.Model.Templates
{
    public interface IDescriptionItem
    {
        string Text { get; }
    }
}
