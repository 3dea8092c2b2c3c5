using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// A name/value characteristic of a product, stored in SQLite.
    /// </summary>
    public class Characteristic : BaseObject
    {
        public int ProductId { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
    }
}
