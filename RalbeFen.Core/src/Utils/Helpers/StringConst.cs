/*
 * Shared one-character string constants for space, comma and dot.
 */
namespace RalbeFen.Core.Utils.Helpers
{
    public static class StringConst
    {
        public const string SPACE = " ";
        public const string COMMA = ",";
        public const string DOT = ".";
    }
}
