/*
 * Holds the inputs for a one-time package recharge. It has no JSON attributes.
 */
namespace RalbeFen.Api.Online.Model.Services
{
    public class OneTimePackageParameters
    {
        public string CustomerId { get; set; }

        public string Msisdn { get; set; }

        public string RechargeTypeId { get; set; }

        public string RechargeValue { get; set; }
    }
}
