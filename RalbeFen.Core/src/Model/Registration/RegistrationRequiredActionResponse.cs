/*
 * Immutable response naming the next required registration action, along with the state, SMS
 * index, phone number and execution id.
 */
namespace RalbeFen.Core.Model.Registration;

public class RegistrationRequiredActionResponse
{
    public string State { get; }
    public int SmsIndex { get; }
    public string NumberPhone { get; }
    public RegistrationRequiredAction RequiredAction { get; }
    public string ExecutionId { get; }

    /// <summary>
    /// Takes its parameters in a different order from RegistrationSmsAuthorizeResponse, which can
    /// be built from this object.
    /// </summary>
    public RegistrationRequiredActionResponse(string state, int smsIndex, string numberPhone, RegistrationRequiredAction requiredAction, string executionId)
    {
        State = state;
        SmsIndex = smsIndex;
        NumberPhone = numberPhone;
        RequiredAction = requiredAction;
        ExecutionId = executionId;
    }
}
