/*
 * Plain holder for one consultant's type, email, number and name, all settable.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Contact.Sme
{
    public class ConsultantData
    {
        public ConsultantType Type { get; set; }
        public string Email { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
    }
}
