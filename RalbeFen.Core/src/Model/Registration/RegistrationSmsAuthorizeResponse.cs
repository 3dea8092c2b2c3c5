/*
 * Immutable SMS authorization result for registration, built either from separate values or by
 * copying a RegistrationRequiredActionResponse.
 */
namespace RalbeFen.Core.Model.Registration;

public class RegistrationSmsAuthorizeResponse
{
    public int SmsIndex { get; }
    public string State { get; }
    public string NumberPhone { get; }
    public string ExecutionId { get; }
    public RegistrationRequiredAction RequiredAction { get; }

    /// <summary>
    /// Parameter order is index, state, phone, execution id, then action, unlike the other
    /// response's constructor, so positional callers must follow this order.
    /// </summary>
    public RegistrationSmsAuthorizeResponse(int smsIndex, string state, string numberPhone, string executionId, RegistrationRequiredAction requiredAction)
    {
        SmsIndex = smsIndex;
        State = state;
        NumberPhone = numberPhone;
        ExecutionId = executionId;
        RequiredAction = requiredAction;
    }

    /// <summary>
    /// Copies all five values field by field; passing null throws NullReferenceException on the
    /// first access.
    /// </summary>
    public RegistrationSmsAuthorizeResponse(RegistrationRequiredActionResponse requiredActionResponse)
    {
        SmsIndex = requiredActionResponse.SmsIndex;
        State = requiredActionResponse.State;
        NumberPhone = requiredActionResponse.NumberPhone;
        ExecutionId = requiredActionResponse.ExecutionId;
        RequiredAction = requiredActionResponse.RequiredAction;
    }
}
