using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// SQLite row linking a main user to one of its representative users.
    /// </summary>
    public class RepresentativeRelation : BaseObject
    {
        public int MainUserId { get; set; }

        public int RepresentativeId { get; set; }

        public string RepresentativeCustomerId { get; set; }
    }
}
