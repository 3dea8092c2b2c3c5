/*
 * Persistable record, through BaseObject, that links a display name to a billing account id
 * string.
 */
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.ChangeAccount
{
    public class BillingAccountName : BaseObject
    {
        public string Name { get; set; }
        public string AccountId { get; set; }
    }
}
