using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// The last known tariff of a prepaid number, stored in SQLite.
    /// </summary>
    public class PrepaidProduct : BaseObject
    {
        public string Msisdn { get; set; }
        public string TariffName { get; set; }
    }
}
