/*
 * Immutable pairing of a numeric id with a string value, both set once by the constructor.
 */
namespace RalbeFen.Core.Model.Authentication
{
    public class CustomerCode
    {
        public int Id { get; }
        public string Value { get; }

        public CustomerCode(int id, string value)
        {
            Id = id;
            Value = value;
        }
    }
}
