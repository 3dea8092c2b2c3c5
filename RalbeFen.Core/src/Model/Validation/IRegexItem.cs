/*
 * Describes one password rule: a title, a RegexState, a Validate call that takes the password, and
 * an IsValid check.
 */
namespace RalbeFen.Core.Model.Validation
{
    public interface IRegexItem
    {
        string Title { get; set; }

        RegexState State { get; set; }

        void Validate(string password);

        bool IsValid();
    }
}
