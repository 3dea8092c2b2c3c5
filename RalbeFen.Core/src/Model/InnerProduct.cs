using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A device of a non-telco product (name and serial number or IMEI), stored in SQLite.
    /// </summary>
    public class InnerProduct : BaseObject
    {
        public int ProductId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
