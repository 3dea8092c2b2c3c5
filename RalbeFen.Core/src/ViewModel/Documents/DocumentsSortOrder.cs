/*
 * Sort direction for documents; Ascending is the default zero value.
 */
namespace RalbeFen.Core.ViewModel.Documents
{
    public enum DocumentsSortOrder
    {
        Ascending,
        Descending
    }
}
