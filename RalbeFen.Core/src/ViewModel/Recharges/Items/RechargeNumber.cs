using RalbeFen.Core.Model;
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.ViewModel.Recharges.Items
{
    /// <summary>
    /// A number to recharge, kept in the local database; Name and Value are the display texts that
    /// the product resolving rewrites.
    /// </summary>
    public class RechargeNumber : BaseObject, IBaseProductInfo
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Image { get; set; }
        public string Email { get; set; }

        public RechargeNumber()
        {
        }

        public RechargeNumber(string number, string name)
        {
            Number = number;
            Name = name;
            Value = number;
        }
    }
}
