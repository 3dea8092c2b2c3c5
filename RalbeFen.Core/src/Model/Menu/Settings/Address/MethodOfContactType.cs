/*
 * Contact methods with fixed numbers. None is 0, the default value, even though it is listed last.
 */
namespace RalbeFen.Core.Model.Menu.Settings.Address;

public enum MethodOfContactType
{
    Website = 1,
    CallGuide = 2,
    MeetGuide = 3,
    Salon = 4,
    None = 0
}
