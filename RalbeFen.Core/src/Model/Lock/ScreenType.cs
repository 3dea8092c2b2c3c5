/*
 * Lock-screen modes. None is 0 and the default, and NewPin then RepeatPin take values 2 and 3.
 */
namespace RalbeFen.Core.Model.Lock
{
    public enum ScreenType
    {
        None,
        Normal,
        NewPin,
        RepeatPin
    }
}
