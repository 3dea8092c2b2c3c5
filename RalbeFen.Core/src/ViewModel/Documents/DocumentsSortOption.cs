/*
 * Document sort keys, by date or alphabetically; Date is the default zero value.
 */
namespace RalbeFen.Core.ViewModel.Documents
{
    public enum DocumentsSortOption
    {
        Date,
        Alphabet
    }
}
