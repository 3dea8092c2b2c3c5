/*
 * Three regulation document kinds: one-click payments, privacy policy and recharge.
 */
namespace RalbeFen.Core.Model.Regulations
{
    public enum BlueMediaRegulationsType
    {
        OneClickPayments,
        PrivacyPolicy,
        Recharge
    }
}
