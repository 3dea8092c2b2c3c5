/*
 * Carries the number of newly entered digits and the kind of PIN change, which defaults to none
 * when no change type is given.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.ViewModel.Lock
{
    public class DisplayInteractionArgs
    {
        public int NewDigitsCount { get; }
        public PinChangeType PinChangeType { get; }
        public DisplayInteractionArgs(int newDigitsCount, PinChangeType changeType = PinChangeType.None)
        {
            NewDigitsCount = newDigitsCount;
            PinChangeType = changeType;
        }
    }
}
