/*
 * Holds a looked-up person's names and image; only Image can change after construction.
 */
namespace RalbeFen.Core.Utils.Helpers
{
    public class LookupResult
    {
        public string Image { get; set; }
        public string Name { get; }
        public string FirstName { get; }
        public string LastName { get; }

        public LookupResult(string firstName, string lastName, string image)
        {
            // C# concatenation treats null as empty, so a null lastName gives "First " with a
            // trailing space.
            Name = firstName + " " + lastName;
            FirstName = firstName;
            LastName = lastName;
            Image = image;
        }
    }
}
