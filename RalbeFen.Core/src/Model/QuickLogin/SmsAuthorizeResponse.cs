/*
 * Immutable result of SMS authorization: the SMS index, a state string and the msisdn it concerns.
 */
namespace RalbeFen.Core.Model.QuickLogin;

public class SmsAuthorizeResponse
{
    public int SmsIndex { get; }
    public string State { get; }
    public string Msisdn { get; }

    public SmsAuthorizeResponse(int smsIndex, string state, string msisdn)
    {
        SmsIndex = smsIndex;
        State = state;
        Msisdn = msisdn;
    }
}
