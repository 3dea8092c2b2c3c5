/*
 * Holds a disposition id and its done flag, both fixed once initialized.
 */
namespace RalbeFen.Core.Model.Dispositions
{
    public class DispositionDetails
    {
        public long Id { get; init; }
        public bool IsDone { get; init; }
    }
}
