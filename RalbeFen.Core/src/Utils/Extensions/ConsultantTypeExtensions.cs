using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class ConsultantTypeExtensions
    {
        /// <summary>
        /// Both the main and deputy variants fold into a single category; any other API value becomes
        /// Unknown instead of throwing.
        /// </summary>
        public static ConsultantType ToConsultantType(this Api.Online.Model.Customers.ConsultantType self)
        {
            return self switch
            {
                Api.Online.Model.Customers.ConsultantType.Service => ConsultantType.Service,
                Api.Online.Model.Customers.ConsultantType.ServiceDeputy => ConsultantType.Service,
                Api.Online.Model.Customers.ConsultantType.Sales => ConsultantType.Sales,
                Api.Online.Model.Customers.ConsultantType.SalesDeputy => ConsultantType.Sales,
                _ => ConsultantType.Unknown
            };
        }
    }
}
