/*
 * Lock screen result telling whether the pin is new.
 */
namespace RalbeFen.Core.Model.NavigationArgs;

public class LockViewResult
{
    public bool IsNewPin { get; }

    public LockViewResult(bool isNewPin)
    {
        IsNewPin = isNewPin;
    }
}
