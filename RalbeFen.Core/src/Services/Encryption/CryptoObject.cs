/*
 * Database row holding a salt and a PIN string, each marked unique so no two rows may share either
 * value.
 */
using RalbeFen.Core.Model.DataBase;
using SQLite;

namespace RalbeFen.Core.Services.Encryption
{
    public class CryptoObject : BaseObject
    {
        [Unique]
        public string Salt { get; set; }

        [Unique]
        public string PIN { get; set; }
    }
}
