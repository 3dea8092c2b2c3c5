using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Utils.Extensions
{
    public static class ConsultantTypeExtensions
    {
        /// <summary>
        /// Both Ittf and Ftof variants fold into a single category; any other API value becomes
        /// Unknown instead of throwing.
        /// </summary>
        public static ConsultantType ToConsultantType(this Api.Online.Model.Customers.ConsultantType self)
        {
            return self switch
            {
                Api.Online.Model.Customers.ConsultantType.ServiceIttf => ConsultantType.Service,
                Api.Online.Model.Customers.ConsultantType.ServiceFtof => ConsultantType.Service,
                Api.Online.Model.Customers.ConsultantType.SalesIttf => ConsultantType.Sales,
                Api.Online.Model.Customers.ConsultantType.SalesFtof => ConsultantType.Sales,
                _ => ConsultantType.Unknown
            };
        }
    }
}
