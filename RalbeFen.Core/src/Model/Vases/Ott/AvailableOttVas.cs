/*
 * Holds the id and OttVasType of one available item.
 */
namespace RalbeFen.Core.Model.Vases.Ott
{
    public class AvailableOttVas
    {
        public string Id { get; set; }
        public OttVasType Type { get; set; }
    }
}
